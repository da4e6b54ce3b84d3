using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DataLogger1
{
    // Manages the serial port the data logger is attached to.
    public class CommManager
    {
        public enum TransmissionType
        {
            Text
        }

        private SerialPort comPort = new SerialPort();
        private string _message2 = "";

        public string BaudRate { get; set; }
        public string DataBits { get; set; }
        public string Parity { get; set; }
        public string StopBits { get; set; }
        public string PortName { get; set; }
        public RichTextBox DisplayWindow { get; set; }
        public TransmissionType CurrentTransmissionType { get; set; }

        // The text the logger has sent so far; what has arrived since the last read is taken
        // from the port here, as SerialPort.DataReceived is not raised everywhere.
        public string Message2
        {
            get
            {
                if (comPort.IsOpen && comPort.BytesToRead > 0)
                {
                    string msg = comPort.ReadExisting();
                    _message2 += msg;
                    if (DisplayWindow != null)
                        DisplayWindow.AppendText(msg);
                }
                return _message2;
            }
            set
            {
                _message2 = value;
            }
        }

        // Adds the machine's serial port names to the list.
        public void SetPortNameValues(ComboBox obj)
        {
            foreach (string str in SerialPort.GetPortNames())
                obj.Items.Add(str);
        }

        // Opens the port with the current settings, closing it first if it is open.
        public void OpenPort()
        {
            try
            {
                if (comPort.IsOpen)
                    comPort.Close();
                comPort.BaudRate = int.Parse(BaudRate);
                comPort.DataBits = int.Parse(DataBits);
                comPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Parity);
                comPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), StopBits);
                comPort.PortName = PortName;
                comPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // Sends the text as it is.
        public void WriteData(string msg)
        {
            comPort.Write(msg);
        }
    }
}
