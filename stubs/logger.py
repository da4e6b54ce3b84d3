#!/usr/bin/env python3
"""Stand-in for the 8-channel data logger device on a serial port.

Creates a pseudo-terminal, links it as /dev/ttyUSB0 (or --link PATH) so the program's port
lists show it, prints every key it receives, one a line, and every --period seconds sends the
next set of readings from READINGS (one line a set, counts 0 to 1023 for channels 1 to 8,
separated by spaces or commas; the file is read again from the top at its end) as records
"AN0<count>" to "AN7<count>", each ending CR LF.
The program opens the pty only with ptyioctl.so preloaded (see that file)."""
import argparse, os, pty, select, signal, sys, time, tty

ap = argparse.ArgumentParser()
ap.add_argument("readings")
ap.add_argument("--link", default="/dev/ttyUSB0")
ap.add_argument("--period", type=float, default=5.0)
args = ap.parse_args()

sets = [l.replace(",", " ").split() for l in open(args.readings) if l.strip()]
master, slave = pty.openpty()
tty.setraw(slave)
os.set_blocking(master, False)
if os.path.islink(args.link):
    os.remove(args.link)
os.symlink(os.ttyname(slave), args.link)
print("logger on", args.link, "->", os.ttyname(slave), flush=True)

signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
n = 0
due = time.monotonic() + args.period
try:
    while True:
        ready, _, _ = select.select([master], [], [], max(0, due - time.monotonic()))
        if ready:
            for key in os.read(master, 1024).decode("latin-1"):
                print(repr(key)[1:-1], flush=True)
        if time.monotonic() >= due:
            due += args.period
            record = "".join("AN%d%s\r\n" % (i, c) for i, c in enumerate(sets[n % len(sets)][:8]))
            n += 1
            try:
                os.write(master, record.encode())
            except BlockingIOError:
                pass
finally:
    os.remove(args.link)
