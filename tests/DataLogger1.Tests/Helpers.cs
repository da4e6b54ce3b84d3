/*
 * Shared test machinery: a queue that runs every test body on one background STA thread in a fresh
 * temporary working folder, helpers that show forms, pump messages until a condition holds, read
 * private fields by reflection and answer modal boxes from a timer, and Pty, which opens a POSIX
 * pseudo-terminal through libc so the form's serial port has a far end to read and write. Tests
 * may not run in parallel because they share that thread, the process's current directory and
 * Application.OpenForms. A test calls Run, which queues its body, waits, and rethrows any failure
 * on the caller's thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataLogger1.Tests
{
    // Runs every test body on one STA thread, where all the forms live, in a fresh working
    // folder holding the channel-name file ("D:\channelNames.txt" is a relative name here).
    static class Ui
    {
        /// <summary>
        /// Bodies queued by Run, taken in order by the single STA thread started below.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The thread loops over the queue forever; as a background thread it does not keep the
            // test process alive.
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); });
            // WinForms controls and dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            // Set once the body has finished on the STA thread, whether or not it threw.
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    // A new folder per test, so config.txt and the channel-name file written by
                    // one test are never seen by another.
                    Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                    File.WriteAllLines("D:\\channelNames.txt", Form1Tests.Names);
                    body();
                }
                catch (Exception e) { error = e; }
                finally
                {
                    // Closing every open form, leftover message boxes and Settings windows
                    // included, also lets Answer's timers see their owner disposed and stop.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            // Rethrows on the test runner's thread with the original stack trace kept.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static Form1 Start()
        {
            var form = new Form1();
            // Show runs the form's load handling; DoEvents then processes what it queued before
            // the test touches the form.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Polls condition every 20 ms while pumping messages, so timer ticks and other queued UI
        /// work run on this same thread; fails with timed out once ms, 15 s by default, have
        /// passed.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object Field(object obj, string name)
        {
            var type = obj.GetType();
            // GetField with NonPublic does not return private fields declared on a base class, so
            // the search climbs the hierarchy; a name found nowhere leaves type null and ends in a
            // NullReferenceException.
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        // Answers the modal boxes as they come up: keeps each message box's text and closes it,
        // and answers Form1's file dialog with fileName (null: Cancel).
        public static List<string> Answer(Form1 owner, string fileName = null)
        {
            var said = new List<string>();
            // A WinForms timer keeps ticking on this thread even while a modal box runs its own
            // message loop, which lets it close boxes that would block a click.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (owner.IsDisposed)
                {
                    timer.Dispose(); // an earlier test's
                    return;
                }
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The message box and file dialog are recognised by type name and reached
                    // through private fields of the WinForms implementation in use.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        said.Add((string)Field(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm")
                    {
                        ((ComboBox)Field(owner.OpenFileDialog1, "fileNameComboBox")).Text = fileName;
                        ((Button)Field(owner.OpenFileDialog1, fileName == null ? "cancelButton" : "openSaveButton")).PerformClick();
                    }
                }
            };
            // The timer runs for the whole test, so said gathers every box in order and the caller
            // can clear it between steps.
            timer.Start();
            return said;
        }
    }

    // The other end of a pseudo-terminal, standing where the logger would be.
    sealed class Pty : IDisposable
    {
        /// <summary>
        /// libc calls for the master side of a pseudo-terminal and for reading its line settings.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern uint cfgetospeed(byte[] termios);

        readonly int fd = posix_openpt(0x902); // O_RDWR | O_NOCTTY | O_NONBLOCK
        public readonly string Name;

        public Pty()
        {
            // grantpt and unlockpt must come before any open of the slave device; ptsname gives
            // its path, which the form opens as a serial port.
            grantpt(fd);
            unlockpt(fd);
            Name = Marshal.PtrToStringAnsi(ptsname(fd));
        }

        public string Received()
        {
            var buf = new byte[4096];
            // With O_NONBLOCK the read returns at once with whatever the form has written, up to
            // 4096 bytes, or a negative count when nothing is waiting, taken as empty.
            long n = (long)read(fd, buf, (IntPtr)buf.Length);
            return n > 0 ? Encoding.ASCII.GetString(buf, 0, (int)n) : "";
        }

        public void Send(string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            // Bytes written to the master arrive as input on the form's serial port.
            write(fd, bytes, (IntPtr)bytes.Length);
        }

        // Baud rate, and the c_cflag word of the line settings.
        public Tuple<uint, uint> Line()
        {
            // 64 bytes holds the termios struct; c_cflag is its third 32-bit word, after c_iflag
            // and c_oflag, hence offset 8.
            var termios = new byte[64];
            tcgetattr(fd, termios);
            return Tuple.Create(cfgetospeed(termios), BitConverter.ToUInt32(termios, 8));
        }

        public void Dispose() => close(fd);
    }
}
