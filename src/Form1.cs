/*
 * Reads periodic analog channel readings from a serial device through CommManager, logs them as
 * rows of DataGridView1 and draws them as line charts. PictureBox1 shows every channel in the
 * range stchn..endchnl, and PictureBox2 to PictureBox4 each show one chosen channel. The Configure
 * button saves the settings to confFilePath and sends them to the device one character at a time.
 * The Open button needs that file: it reloads it through loadConfigData, which sets the grid
 * columns, the timer period and the channel lists. After that, each Timer1 tick parses the
 * received text into a new row, rebuilds yValues and tmvalues, and repaints all four boxes. A
 * spreadsheet can also be loaded into DataGridView2 and plotted offline; offlinePlot then stops
 * live recording and makes the paint handlers read that grid instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DataLogger1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by both Open buttons; configSerialPort1 and configSerialPort2 differ only in
        /// which combo box supplies the port name.
        /// </summary>
        private CommManager cmMngr1;
        /// <summary>
        /// Created here but never added to the form; its only use is as the manager's
        /// DisplayWindow.
        /// </summary>
        private RichTextBox RichTextBox3;
        /// <summary>
        /// Pixel length of both axes; the picture boxes are made plotsz + 50 tall on load so the
        /// whole vertical axis fits.
        /// </summary>
        private int plotsz;
        /// <summary>
        /// Origin offset from the left edge, and below from the bottom edge, of each picture box.
        /// </summary>
        private int marginx;
        private int marginY;
        /// <summary>
        /// One pen shared by every paint handler, so each handler sets the colour before drawing;
        /// drawLineChart also sets its width to 2.
        /// </summary>
        private Pen pen;
        /// <summary>
        /// Vmax and totalCount convert between raw counts and volts: volts = count * 5 / 1024.
        /// </summary>
        private double Vmax;
        private double totalCount;
        /// <summary>
        /// Pixels per data unit on each axis; at 1, one count is one pixel up and one interval unit
        /// is one pixel across.
        /// </summary>
        private int resX;
        private int resY;
        private bool plot;
        private int[] xValue;
        private int[] yValue;
        /// <summary>
        /// Holds one int[] per channel from stchn to endchnl, in that order; drawLineChart picks
        /// each curve's colour from its position in this list.
        /// </summary>
        private ArrayList yValues;
        /// <summary>
        /// Logging interval in the chosen unit (hours, minutes or seconds); sample n is plotted at
        /// x = n * interval.
        /// </summary>
        private int interval;
        /// <summary>
        /// Index of the next DataGridView1 row that Timer1_Tick fills; it is reset to 0 whenever
        /// the grid is cleared.
        /// </summary>
        private int rwCnt;
        /// <summary>
        /// X values of the plotted samples, kept parallel to the grid rows (live) or to the
        /// spreadsheet rows (offline).
        /// </summary>
        private ArrayList tmvalues;
        /// <summary>
        /// Number of consecutive lines, starting at the "AN0" line, that each tick reads; also the
        /// number of DataGridView1 columns.
        /// </summary>
        private int totChannels;
        /// <summary>
        /// First and last channel, 1-based and inclusive, drawn together on PictureBox1.
        /// </summary>
        private int stchn;
        private int endchnl;
        /// <summary>
        /// 1-based channels drawn on PictureBox2, PictureBox3 and PictureBox4; they are set from
        /// the position selected in the channel-name lists.
        /// </summary>
        private int chnl1;
        private int chnl2;
        private int chnl3;
        /// <summary>
        /// The paint handlers draw only while portOpen or offlinePlot is set, and ticks record only
        /// while portOpen is set and offlinePlot is not.
        /// </summary>
        private bool portOpen;
        private bool offlinePlot;
        private bool config;
        /// <summary>
        /// 1-based channel watched for the alarm, and its limit in raw counts; for example 50 %
        /// gives round(1024 * 50 / 100) = 512.
        /// </summary>
        private int thrChannel;
        private int ThrValue;
        private int MAX_VALUE;
        /// <summary>
        /// setFilepath holds one channel name per line; confFilePath is written by saveConfigData
        /// and read by loadConfigData.
        /// </summary>
        private string setFilepath;
        private string confFilePath;
        /// <summary>
        /// One colour per channel, indexed by channel number minus one, so only channels 1 to 8
        /// have a colour.
        /// </summary>
        private Color[] curve_clrs;

        public Form1()
        {
            // Attached before InitializeComponent, so Form1_Load runs after all controls exist.
            Load += new EventHandler(Form1_Load);
            cmMngr1 = new CommManager();
            RichTextBox3 = new System.Windows.Forms.RichTextBox();
            plotsz = 1100;
            marginx = 35;
            marginY = 30;
            pen = new Pen(Brushes.Green);
            Vmax = 5d;
            totalCount = 1024d;
            resX = 1;
            resY = 1;
            plot = false;
            yValues = new ArrayList();
            interval = 5;
            rwCnt = 0;
            tmvalues = new ArrayList();
            totChannels = 8;
            stchn = 1;
            endchnl = 8;
            chnl1 = 1;
            chnl2 = 1;
            chnl3 = 1;
            portOpen = false;
            offlinePlot = false;
            config = false;
            MAX_VALUE = 1024;
            setFilepath = "D:\\channelNames.txt";
            confFilePath = "D:\\config.txt";
            curve_clrs = new Color[] { Color.Red, Color.Blue, Color.White, Color.Green, Color.Pink, Color.Yellow, Color.YellowGreen, Color.SkyBlue };
            // Runs after the fields are set; the designer's property setters attach the control
            // event handlers while assigning the controls.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the port and channel-name lists, chooses the default selections and sizes the plot
        /// boxes.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string inLine;
            try
            {
                // fill display mode parameter
                ComboBox11.SelectedIndex = 0;
                // If no serial port is found, setting SelectedIndex 0 on an empty list throws; the
                // empty catch then leaves both port lists unselected.
                cmMngr1.SetPortNameValues(ComboBox1);
                cmMngr1.SetPortNameValues(ComboBox10);
                ComboBox1.SelectedIndex = 0;
                ComboBox10.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
            try
            {
                // fill channelname combobox
                ComboBox4.Items.Clear();
                ComboBox5.Items.Clear();
                ComboBox6.Items.Clear();
                // The lines of the channel-name file fill the three per-panel channel lists; if the
                // file is missing, the error is shown and these lists stay empty.
                var objReader = new System.IO.StreamReader(setFilepath);
                while (true)
                {
                    inLine = objReader.ReadLine();
                    if (inLine is null)
                    {
                        break;
                    }
                    // The same name list goes into all three single-channel selectors, so position
                    // n in any of them means channel n + 1.
                    ComboBox4.Items.Add(inLine);
                    ComboBox5.Items.Add(inLine);
                    ComboBox6.Items.Add(inLine);
                }
                objReader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Defaults to the full range, channel 1 through the last item; the
            // SelectedIndexChanged handlers copy these into stchn and endchnl.
            ComboBox2.SelectedIndex = 0;
            ComboBox3.SelectedIndex = ComboBox3.Items.Count - 1;
            // Math.Min(0, Count - 1) gives 0 when names were loaded and -1 (no selection) when the
            // list is empty, so an empty list does not throw.
            ComboBox4.SelectedIndex = Math.Min(0, ComboBox4.Items.Count - 1);
            ComboBox5.SelectedIndex = Math.Min(0, ComboBox5.Items.Count - 1);
            ComboBox6.SelectedIndex = Math.Min(0, ComboBox6.Items.Count - 1);
            // 1100 + 50 = 1150 pixels tall: the 1100-pixel axis plus the 30-pixel bottom margin
            // and room above; the panels scroll to show it.
            PictureBox1.Height = plotsz + 50;
            PictureBox2.Height = plotsz + 50;
            PictureBox3.Height = plotsz + 50;
            PictureBox4.Height = plotsz + 50;
            // Defaults are the unit "Second", the last channel count ("8") and threshold channel
            // "2" (index 1).
            ComboBox7.SelectedIndex = 2;
            ComboBox8.SelectedIndex = ComboBox8.Items.Count - 1;
            ComboBox9.SelectedIndex = 1;
        }
        // Create gridview Columns
        public void setColumns(DataGridView dtgridVw, int ClumnCnt)
        {
            // Replaces all columns with ClumnCnt columns named "Column1".. with headers "1".., so
            // cell index i holds channel i + 1.
            dtgridVw.Columns.Clear();
            for (int i = 0, loopTo = ClumnCnt - 1; i <= loopTo; i++)
                dtgridVw.Columns.Add("Column" + (i + 1).ToString(), (i + 1).ToString());
        }

        // Configure the serial port.
        private void configSerialPort1()
        {
            // The port is set to 9600 baud, 8 data bits, no parity, one stop bit, text mode. If
            // ComboBox1 has no selection, indexing with -1 throws and the stop-bit and
            // transmission-type settings are skipped without notice.
            try
            {
                // Set com port parameters
                cmMngr1.BaudRate = "9600";
                cmMngr1.DataBits = "8";
                cmMngr1.Parity = "None";
                cmMngr1.DisplayWindow = RichTextBox3;
                cmMngr1.PortName = ComboBox1.Items[ComboBox1.SelectedIndex].ToString();
                cmMngr1.StopBits = "One";
                cmMngr1.CurrentTransmissionType = CommManager.TransmissionType.Text;
            }
            catch (Exception ex)
            {
            }
        }

        private void configSerialPort2()
        {
            try
            {
                // Set com port parameters
                cmMngr1.BaudRate = "9600";
                cmMngr1.DataBits = "8";
                cmMngr1.Parity = "None";
                cmMngr1.DisplayWindow = RichTextBox3;
                // Same settings, but the port name comes from the Settings tab, so the device can
                // be configured without starting logging.
                cmMngr1.PortName = ComboBox10.Items[ComboBox10.SelectedIndex].ToString();
                cmMngr1.StopBits = "One";
                cmMngr1.CurrentTransmissionType = CommManager.TransmissionType.Text;
            }
            catch (Exception ex)
            {
            }
        }

        // Handles the "Open Port"-button click event. Sets up port and adds event handler.
        private void Button1_Click(object sender, EventArgs e)
        {
            // Opening needs the config file written by the Configure button.
            config = System.IO.File.Exists(confFilePath);
            if (config)
            {
                // The port is opened before the file is read; the stored rows and plot data are
                // then cleared and loadConfigData clears them again.
                configSerialPort1();
                cmMngr1.OpenPort();
                DataGridView1.Rows.Clear();
                rwCnt = 0;
                tmvalues.Clear();
                yValues.Clear();
                loadConfigData();
                // Enables recording in Timer1_Tick and drawing in the paint handlers; clearing
                // offlinePlot switches the plots back from spreadsheet data.
                portOpen = true;
                offlinePlot = false;
            }
            else
            {
                MessageBox.Show("Please configure the data logger under settings tab");
            }
        }

        // Handles event when the control is to be redrawn
        private void PictureBox1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Non-short-circuit OR of two flags; nothing is drawn until logging starts or an
                // offline plot is requested.
                if (portOpen | offlinePlot)
                {
                    pen.Color = Color.Green;
                    var g = e.Graphics;
                    // X ticks every 40 pixels and Y ticks every 41 pixels, both starting at the
                    // origin (marginx, Height - marginY).
                    drawXaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 40, plotsz);
                    drawYaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 41, plotsz);
                    // x-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx + plotsz, PictureBox1.Height - marginY));
                    // y-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx, PictureBox1.Height - marginY - plotsz));
                    // Any exception from drawing, such as empty data, is caught below, and the box
                    // keeps only what was already drawn.
                    drawLineChart(ref g, tmvalues, yValues);
                }
            }
            catch (Exception ex)
            {
            }
        }

        // draws the line graph
        public void drawLineChart(ref Graphics g, ArrayList xvalues, int[] yvalues)
        {
            // Joins point k-1 to point k, mapping data (x, y) to pixel (marginx + x * resX, Height
            // - marginY - y * resY). For example x = 10, y = 512 lands at (45, Height - 542). Both
            // lists need an element 0, and the loop stops at x index Count - 3.
            pen.Width = 2.0f;
            int j = Conversions.ToInteger(xvalues[0]);
            int i = yvalues[0];
            for (int k = 1, loopTo = xvalues.Count - 3; k <= loopTo; k++)
            {
                // The x values sit boxed in an ArrayList, so the late-bound Operators do the
                // arithmetic before converting to int.
                g.DrawLine(pen, new Point(marginx + j * resX, PictureBox1.Height - marginY - i * resY), new Point(Conversions.ToInteger(Operators.AddObject(marginx, Operators.MultiplyObject(xvalues[k], resX))), PictureBox1.Height - marginY - yvalues[k] * resY));
                j = Conversions.ToInteger(xvalues[k]);
                i = yvalues[k];
            }
        }

        // draws the multiple line graphs
        public void drawLineChart(ref Graphics g, ArrayList xvalues, ArrayList yvalues)
        {
            int cnt = 0;
            foreach (int[] valueArray in yvalues)
            {
                // The first array in yvalues is channel stchn, so with stchn = 3 the curves take
                // colours 2, 3, 4..., with Green for the second curve.
                pen.Color = curve_clrs[stchn + cnt - 1];
                drawLineChart(ref g, xvalues, valueArray);
                cnt += 1;
            }
        }

        // draws axis tick marks
        public void drawXaxisTicks(ref Graphics g, Point stp, int tickGap, int pltsz)
        {
            // Draws a 5-pixel tick and a label at each gap. The label is the pixel offset divided
            // by resX, giving 0, 40, 80... in interval units. The loop stops when the pixel
            // position reaches pltsz measured from the box's left edge.
            int cnt;
            int i = stp.X;
            cnt = 0;
            while (i < pltsz)
            {
                g.DrawLine(pen, new Point(i, stp.Y), new Point(i, stp.Y + 5));
                g.DrawString(Math.Round(Conversions.ToDouble(cnt * tickGap) / resX).ToString(), Font, Brushes.Green, new Point(i, stp.Y + 5));
                cnt += 1;
                i += tickGap;
            }
        }
        public void drawYaxisTicks(ref Graphics g, Point stp, int tickGap, int pltsz)
        {
            int cnt;
            int i = stp.Y;
            cnt = 0;
            // Walks upward from the baseline and stops once the position is within one gap of the
            // top of the box.
            while (i > tickGap)
            {
                g.DrawLine(pen, new Point(stp.X, i), new Point(stp.X - 5, i));
                // Labels convert the pixel offset to volts over a 0..MAX_VALUE range of Vmax (5 V);
                // with gap 41 the second tick reads 41 / 1024 * 5 = 0.2.
                g.DrawString(string.Format("{0:n1}", Math.Round(Conversions.ToDouble(cnt * tickGap) / resY) / MAX_VALUE * Vmax), Font, Brushes.Green, new Point(stp.X - 30, i - 10));
                cnt += 1;
                i -= tickGap;
            }
        }

        // handles the refresh button
        private void Button2_Click(object sender, EventArgs e)
        {
            int k = Conversions.ToInteger(ComboBox2.Items[ComboBox2.SelectedIndex]);
            int ce = Conversions.ToInteger(ComboBox3.Items[ComboBox3.SelectedIndex]);
            for (int j = k, loopTo = ce; j <= loopTo; j++)
            {
            }
        }

        // loads data into a one dimensional array for the selected channel
        public int[] loadValues(int chnNo)
        {
            // The display mode decides the grid contents: "bit" mode stores raw counts, and any
            // other mode stores volts that must be scaled back to counts.
            bool bit = true;
            switch (ComboBox11.Items[ComboBox11.SelectedIndex].ToString())
            {
                case "bit":
                    {
                        bit = true;
                        break;
                    }
                default:
                    {
                        bit = false;
                        break;
                    }
            }
            var valList = new ArrayList();
            for (int i = 0, loopTo = DataGridView1.Rows.Count - 1; i <= loopTo; i++)
            {
                // Column chnNo - 1 holds channel chnNo; in voltage mode "2.500" becomes 2.5 * 1024
                // / 5 = 512 counts.
                double tval = Conversions.ToDouble(DataGridView1.Rows[i].Cells[chnNo - 1].Value);
                if (!bit)
                    tval = tval * totalCount / Vmax;
                // Convert.ToInt32 rounds half-way values to the nearest even number.
                valList.Add(System.Convert.ToInt32(tval));
            }

            // converted arraylist values to one dimensional array
            var tmp = new int[valList.Count];
            // A value that fails to convert leaves 0 in its slot instead of stopping the copy.
            for (int j = 0, loopTo1 = valList.Count - 1; j <= loopTo1; j++)
            {
                try
                {
                    tmp[j] = System.Convert.ToInt32(valList[j]);
                }
                catch (Exception ex)
                {
                }
            }

            return tmp;
        }
        /// <summary>
        /// Reads the spreadsheet grid as raw counts with no voltage scaling; a cell that cannot
        /// become an integer throws to the caller.
        /// </summary>
        public int[] loadValues1(int chnNo)
        {
            var valList = new ArrayList();
            for (int i = 0, loopTo = DataGridView2.Rows.Count - 1; i <= loopTo; i++)
                valList.Add(DataGridView2.Rows[i].Cells[chnNo - 1].Value);
            int[] tmp = new int[valList.Count];
            for (int j = 0, loopTo1 = valList.Count - 1; j <= loopTo1; j++)
                tmp[j] = Conversions.ToInteger(valList[j]);
            return tmp;
        }

        // cell's content clicked
        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        // continous recording
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Decides whether this tick stores raw counts or volts; loadValues later reverses the
            // choice using the current mode.
            bool bit = true;
            switch (ComboBox11.Items[ComboBox11.SelectedIndex].ToString())
            {
                case "bit":
                    {
                        bit = true;
                        break;
                    }
                default:
                    {
                        bit = false;
                        break;
                    }
            }
            if (portOpen & !offlinePlot)
            {
                try
                {
                    string[] strArr;
                    // The text in Message2 is split on CR and then stripped of LF, and Message2 is
                    // emptied so the next tick only sees text that arrives later.
                    strArr = cmMngr1.Message2.Split(Conversions.ToChar(Constants.vbCr));
                    cmMngr1.Message2 = "";
                    for (int i = 0, loopTo = strArr.Length - 1; i <= loopTo; i++)
                    {
                        if (strArr[i].Contains(Conversions.ToString(Constants.vbLf)))
                            strArr[i] = strArr[i].Replace(Conversions.ToString(Constants.vbLf), "");
                    }
                    // The row is added before parsing, so row rwCnt exists even if no line holds a
                    // usable value.
                    DataGridView1.Rows.Add();
                    int j = 0;
                    // Looks for the first line containing "AN0" and takes it as channel 1; if none
                    // does, j stays 0 and parsing starts at the first line.
                    for (int i = 0, loopTo1 = strArr.Length - 1; i <= loopTo1; i++)
                    {
                        if (strArr[i].Contains("AN0"))
                        {
                            j = i;
                            break;
                        }
                    }

                    {
                        int lnLmt = Math.Min(j + totChannels - 1, strArr.Length - 1);
                        int k = j;
                        while (k <= lnLmt)
                        {
                            // The first three characters of each line are a label and the rest
                            // must be numeric; a line such as "AN0345" yields 345 in column k - j.
                            if (strArr[k].Length > 3)
                            {
                                if (Information.IsNumeric(strArr[k].Remove(0, 3)))
                                {
                                    var val = System.Convert.ToDouble(strArr[k].Remove(0, 3));
                                    if (bit)
                                        DataGridView1.Rows[rwCnt].Cells[k - j].Value = val.ToString();
                                    else
                                    {
                                        // Stored as volts to three places: 512 * (5 / 1024) =
                                        // "2.500".
                                        DataGridView1.Rows[rwCnt].Cells[k - j].Value = string.Format("{0:n3}", val * (Vmax / totalCount));
                                    }
                                    // Compares the raw count, not the displayed value, against
                                    // ThrValue; the modal alarm appears on every tick while the
                                    // reading stays at or above it.
                                    if (k == j + thrChannel - 1 & System.Convert.ToDouble(strArr[k].Remove(0, 3)) >= ThrValue)
                                        MessageBox.Show("Channel " + Conversions.ToString(k - j + 1) + " Threshold Overcrossed");
                                }
                            }
                            k += 1;
                        }
                    }
                    cmMngr1.Message2 = "";
                    // X value for this row; with interval 5 the rows sit at 0, 5, 10...
                    tmvalues.Add(rwCnt * interval);
                    rwCnt += 1;
                }
                catch (Exception ex)
                {
                    // On failure rwCnt and tmvalues do not advance, so the next tick writes into
                    // the same row index while another empty row has been added.
                    cmMngr1.Message2 = "";
                }
                // Rebuilt from the whole grid on every tick, so a change of channel range or
                // display mode applies to all past samples.
                yValues = new ArrayList();
                for (int i = stchn, loopTo2 = endchnl; i <= loopTo2; i++)
                    yValues.Add(loadValues(i));

                // Adjust picturebox width
                PictureBox1.Width = (int)Math.Max(400d, tmvalues.Count * (interval + 1));
                // Width is max(400, samples * (interval + 1)); 100 samples at interval 5 gives 600
                // pixels.
                PictureBox2.Width = (int)Math.Max(400d, tmvalues.Count * (interval + 1));
                PictureBox3.Width = (int)Math.Max(400d, tmvalues.Count * (interval + 1));
                PictureBox4.Width = (int)Math.Max(400d, tmvalues.Count * (interval + 1));
                PictureBox1.Refresh();
                PictureBox2.Refresh();
                PictureBox3.Refresh();
                PictureBox4.Refresh();
            }
        }

        // get the maximum value
        public int getMaxValue(ArrayList valList)
        {
            // Returns the largest value across all arrays; with no values it returns the starting
            // -1000.
            int lstVal = -1000;
            foreach (int[] valueArray in valList)
            {
                for (int i = 0, loopTo = valueArray.Length - 1; i <= loopTo; i++)
                {
                    if (valueArray[i] > lstVal)
                        lstVal = valueArray[i];
                }
            }

            return lstVal;
        }

        // start of selection of channel for display
        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items may be the designer's strings "1".."8" or the ints added by setChanels;
            // ToInteger accepts both.
            stchn = Conversions.ToInteger(ComboBox2.Items[ComboBox2.SelectedIndex]);
        }

        // end of selection of channel for display
        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            endchnl = Conversions.ToInteger(ComboBox3.Items[ComboBox3.SelectedIndex]);
        }

        // load data from excel file
        private void Button2_Click_1(object sender, EventArgs e)
        {
            // Only the sheet named DATA is read, with the first row as headers (HDR=YES) and mixed
            // columns read as text (IMEX=1).
            OpenFileDialog1.Filter = "Data File(*.xlsx;*.xls)|*.xlsx;*.xls";
            OpenFileDialog1.Title = "Select Excel File ";
            DialogResult fdres = OpenFileDialog1.ShowDialog();
            if (fdres == DialogResult.Cancel)
                MessageBox.Show("You Cancelled !!!");
            else
            {
                string strFilename = OpenFileDialog1.FileName;
                Cursor.Current = Cursors.WaitCursor;
                string strQry, strCnn;
                // The same "Excel 8.0" extended property is used for both .xls and .xlsx files.
                strCnn = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1;\"", strFilename);
                strQry = string.Format("select * from [{0}$]", "DATA");
                var objAdpt = new System.Data.OleDb.OleDbDataAdapter(strQry, strCnn);
                var objDt = new DataSet();
                try
                {
                    objAdpt.Fill(objDt);
                }
                catch (Exception ex)
                {
                    // A file that cannot be read, such as one without the sheet DATA, is reported and the
                    // grid is left as it is.
                    MessageBox.Show(ex.Message);
                    return;
                }
                // The sheet's first table becomes the grid contents that loadValues1 reads by
                // column position.
                DataGridView2.DataSource = objDt.Tables[0];
                DataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
        }

        // plot data of excel file
        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Switching to offline mode stops live recording and makes the paint handlers read
                // DataGridView2 instead of DataGridView1.
                offlinePlot = true;
                tmvalues = new ArrayList();
                yValues = new ArrayList();
                int cnt = 0;
                for (int i = stchn, loopTo = endchnl; i <= loopTo; i++)
                {
                    // loadValues1 runs twice per channel, once for the length and once for the
                    // data; cnt ends as the row count of the last channel.
                    cnt = loadValues1(i).Length;
                    yValues.Add(loadValues1(i));
                }
                // Adds cnt + 1 x values, 0 through cnt * interval.
                for (int i = 0, loopTo1 = cnt; i <= loopTo1; i++)
                    tmvalues.Add(i * interval);
                // If a cell cannot be converted, the catch below skips the repaint, but
                // offlinePlot stays set.
                PictureBox1.Refresh();
                PictureBox2.Refresh();
                PictureBox3.Refresh();
                PictureBox4.Refresh();
            }
            catch (Exception ex)
            {
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {
        }

        private void Label2_Click(object sender, EventArgs ev)
        {
        }
        private void ComboBox2_Click(object sender, EventArgs e)
        {
        }

        // draws the tickmarks and axis of panel2
        private void PictureBox2_Paint(object sender, PaintEventArgs e)
        {
            // Draws the same axes as PictureBox1, positioned from PictureBox1.Height; Form1_Load
            // gives all four boxes the same height.
            try
            {
                if (portOpen | offlinePlot)
                {
                    // draw axis
                    pen.Color = Color.Green;
                    var g = e.Graphics;
                    drawXaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 40, plotsz);
                    drawYaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 41, plotsz);
                    // x-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx + plotsz, PictureBox1.Height - marginY));
                    // y-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx, PictureBox1.Height - marginY - plotsz));
                    // Colour is chosen by channel number; with no channel names loaded, chnl1 is 0
                    // and the index -1 throws, which the catch turns into an axes-only plot.
                    pen.Color = curve_clrs[chnl1 - 1];
                    if (!offlinePlot)
                        drawLineChart(ref g, tmvalues, loadValues(chnl1));
                    else
                        drawLineChart(ref g, tmvalues, loadValues1(chnl1));
                }
            }
            catch (Exception ex)
            {
            }
        }

        // changes the selection of active channel data logging
        private void ComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position in the name list maps to channel number: index 0 is channel 1, and index -1
            // (empty list) gives 0.
            chnl1 = ComboBox4.SelectedIndex + 1;
        }
        private void ComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            chnl2 = ComboBox5.SelectedIndex + 1;
        }
        private void ComboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            chnl3 = ComboBox6.SelectedIndex + 1;
        }
        private void PictureBox2_Click(object sender, EventArgs e)
        {
        }

        // draws the tickmarks and axis of panel3
        private void PictureBox3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same as PictureBox2_Paint, for the channel in chnl2.
                if (portOpen | offlinePlot)
                {
                    // draw axis
                    pen.Color = Color.Green;
                    var g = e.Graphics;
                    drawXaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 40, plotsz);
                    drawYaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 41, plotsz);
                    // x-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx + plotsz, PictureBox1.Height - marginY));
                    // y-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx, PictureBox1.Height - marginY - plotsz));
                    pen.Color = curve_clrs[chnl2 - 1];
                    if (!offlinePlot)
                        drawLineChart(ref g, tmvalues, loadValues(chnl2));
                    else
                        drawLineChart(ref g, tmvalues, loadValues1(chnl2));
                }
            }
            catch (Exception ex)
            {
            }
        }

        // draws the tickmarks and axis of panel4
        private void PictureBox4_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Same as PictureBox2_Paint, for the channel in chnl3.
                if (portOpen | offlinePlot)
                {
                    // draw axis
                    pen.Color = Color.Green;
                    var g = e.Graphics;
                    drawXaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 40, plotsz);
                    drawYaxisTicks(ref g, new Point(marginx, PictureBox1.Height - marginY), 41, plotsz);
                    // x-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx + plotsz, PictureBox1.Height - marginY));
                    // y-axis
                    e.Graphics.DrawLine(pen, new Point(marginx, PictureBox1.Height - marginY), new Point(marginx, PictureBox1.Height - marginY - plotsz));
                    pen.Color = curve_clrs[chnl3 - 1];
                    if (!offlinePlot)
                        drawLineChart(ref g, tmvalues, loadValues(chnl3));
                    else
                        drawLineChart(ref g, tmvalues, loadValues1(chnl3));
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void Button4_Click_1(object sender, EventArgs e)
        {
            DataGridView2.Rows.Clear();
        }
        private void TabPage1_Click(object sender, EventArgs e)
        {
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // Opens the port chosen on the Settings tab without setting portOpen, so ticks do not
            // record while the device is being configured.
            configSerialPort2();
            cmMngr1.OpenPort();
        }

        /// <summary>
        /// Writes twelve lines in the order that loadConfigData's indexes rely on: day, month,
        /// year, hour, minute, second, unit name, interval, channel count, threshold channel,
        /// threshold percent and unit index.
        /// </summary>
        public void saveConfigData()
        {
            System.IO.TextWriter w;
            w = new System.IO.StreamWriter(confFilePath);
            // loadConfigData splits on CR, so lines end with CR LF on every platform.
            w.NewLine = Constants.vbCrLf;
            w.WriteLine(DateTimePicker1.Value.Day.ToString());
            w.WriteLine(DateTimePicker1.Value.Month.ToString());
            w.WriteLine(DateTimePicker1.Value.Year.ToString());
            w.WriteLine(hour.Value.ToString());
            w.WriteLine(min.Value.ToString());
            w.WriteLine(sec.Value.ToString());
            w.WriteLine(ComboBox7.Items[ComboBox7.SelectedIndex].ToString());
            w.WriteLine(TextBox2.Text);
            w.WriteLine(ComboBox8.Items[ComboBox8.SelectedIndex].ToString());
            w.WriteLine(ComboBox9.Items[ComboBox9.SelectedIndex].ToString());
            w.WriteLine(TextBox1.Text);
            // The unit index is saved as well as its name because loadConfigData chooses the timer
            // scale by index.
            w.WriteLine(ComboBox7.SelectedIndex.ToString());
            w.Flush();
            w.Close();
        }
        public void loadConfigData()
        {
            string inLine;
            System.IO.TextReader r;
            r = new System.IO.StreamReader(confFilePath);
            inLine = r.ReadToEnd();
            r.Close();
            string[] str;
            // Every element after the first keeps a leading LF; Convert.ToInt32 accepts it as
            // leading white space.
            str = inLine.Split(Conversions.ToChar(Constants.vbCr));
            // Indexes follow the order written by saveConfigData: 7 is the interval, 8 the channel
            // count, 9 the threshold channel, 10 the threshold percent and 11 the unit index.
            totChannels = System.Convert.ToInt32(str[8]);
            setColumns(DataGridView1, totChannels);
            switch (System.Convert.ToInt32(str[11]))
            {
                case 0:
                    {
                        // Converts the interval to milliseconds; 2 hours gives 2 * 3600 * 1000 =
                        // 7,200,000. Timer.Interval must be positive, so an interval of 0 throws.
                        Timer1.Interval = System.Convert.ToInt32(str[7]) * 60 * 60 * 1000;
                        break;
                    }

                case 1:
                    {
                        Timer1.Interval = System.Convert.ToInt32(str[7]) * 60 * 1000;
                        break;
                    }

                case 2:
                    {
                        Timer1.Interval = System.Convert.ToInt32(str[7]) * 1000;
                        break;
                    }
            }

            // Kept in the chosen unit, unscaled, for the x values of new samples.
            interval = System.Convert.ToInt32(str[7]);
            // Rebuilding the range lists fires their SelectedIndexChanged handlers, which reset
            // stchn and endchnl to the full range.
            setChanels(totChannels);
            DataGridView1.Rows.Clear();
            rwCnt = 0;
            tmvalues.Clear();
            yValues.Clear();
            // A threshold left empty by a failed Configure leaves the alarm off.
            if (Information.IsNumeric(str[10]))
            {
                thrChannel = System.Convert.ToInt32(str[9]);
                // The percentage is turned into counts over MAX_VALUE; 75 % gives round(1024 *
                // 0.75) = 768.
                ThrValue = (int)Math.Round(MAX_VALUE * Conversions.ToDouble(str[10]) / 100d);
            }
            config = true;
        }

        public void setChanels(int totChanl)
        {
            // The items are ints 1..totChanl; setting the selections below runs the change
            // handlers, so stchn, endchnl and chnl1..chnl3 follow.
            ComboBox2.Items.Clear();
            ComboBox3.Items.Clear();
            for (int i = 0, loopTo = totChanl - 1; i <= loopTo; i++)
            {
                ComboBox2.Items.Add(i + 1);
                ComboBox3.Items.Add(i + 1);
            }
            ComboBox2.SelectedIndex = 0;
            ComboBox3.SelectedIndex = ComboBox3.Items.Count - 1;
            ComboBox4.SelectedIndex = Math.Min(0, ComboBox4.Items.Count - 1);
            ComboBox5.SelectedIndex = Math.Min(0, ComboBox5.Items.Count - 1);
            ComboBox6.SelectedIndex = Math.Min(0, ComboBox6.Items.Count - 1);
        }

        public string appendZero(int len, string val)
        {
            string padded;
            // Pads with at most two leading zeros: appendZero(2, "7") is "07" and appendZero(3,
            // "5") is "005". Values that are already long enough, or would need three or more
            // zeros (such as ""), come back unchanged.
            switch (len - val.Length) // number of leading zeros to be added
            {
                case 0:
                    {
                        padded = val;
                        break;
                    }

                case 1:
                    {
                        padded = "0" + val;
                        break;
                    }

                case 2:
                    {
                        padded = "00" + val;
                        break;
                    }

                default:
                    {
                        padded = val;
                        break;
                    }
            }

            return padded;
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            // Each click creates a new Settings window shown without blocking, so several can be
            // open at once.
            var settingsForm = new Settings();
            settingsForm.Show();
        }

        private void Button4_Click_2(object sender, EventArgs e)
        {
            // Stops live recording and plotting until Open is pressed again. The file is saved
            // before anything is sent, so it exists even if sending later fails.
            portOpen = false;
            try
            {
                saveConfigData();
                // Each character goes to the device on its own with a pause after it: two command
                // characters, then the date digits as DDMMYY and the time as HHMMSS. All the
                // pauses add up to about 23.5 seconds, during which the form does not respond.
                cmMngr1.WriteData("?");
                System.Threading.Thread.Sleep(2000);
                cmMngr1.WriteData("1");
                System.Threading.Thread.Sleep(1000);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Day.ToString())[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Day.ToString())[1]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Month.ToString())[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Month.ToString())[1]));
                System.Threading.Thread.Sleep(500);
                // Dropping the first two characters leaves the last two digits of a four-digit
                // year.
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Year.ToString().Remove(0, 2))[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, DateTimePicker1.Value.Year.ToString().Remove(0, 2))[1]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, hour.Value.ToString())[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, hour.Value.ToString())[1]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, min.Value.ToString())[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, min.Value.ToString())[1]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, sec.Value.ToString())[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, sec.Value.ToString())[1]));
                System.Threading.Thread.Sleep(500);
                System.Threading.Thread.Sleep(5000);
                // Sends only the first letter of the unit name: "H", "M" or "S".
                cmMngr1.WriteData(ComboBox7.Items[ComboBox7.SelectedIndex].ToString()[0].ToString());
                System.Threading.Thread.Sleep(3000);
                // The interval is sent as two digits: "7" goes as "0", "7". For "120" appendZero
                // returns it unchanged, so only "1" and "2" are sent.
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, TextBox2.Text)[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(2, TextBox2.Text)[1]));
                System.Threading.Thread.Sleep(2000);
                // Channel count and threshold channel are sent as their list text, such as "8".
                cmMngr1.WriteData(ComboBox8.Items[ComboBox8.SelectedIndex].ToString());
                System.Threading.Thread.Sleep(1000);
                cmMngr1.WriteData(ComboBox9.Items[ComboBox9.SelectedIndex].ToString());
                System.Threading.Thread.Sleep(1000);
                // The threshold percent is padded to three digits: "50" is sent as "0", "5", "0".
                cmMngr1.WriteData(Conversions.ToString(appendZero(3, TextBox1.Text)[0]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(3, TextBox1.Text)[1]));
                System.Threading.Thread.Sleep(500);
                cmMngr1.WriteData(Conversions.ToString(appendZero(3, TextBox1.Text)[2]));
                System.Threading.Thread.Sleep(1000);
                // The remaining steps apply the same settings locally that loadConfigData applies
                // from the file, taken from the controls instead.
                totChannels = Conversions.ToInteger(ComboBox8.Items[ComboBox8.SelectedIndex]);
                setColumns(DataGridView1, totChannels);
                thrChannel = Conversions.ToInteger(ComboBox9.Items[ComboBox9.SelectedIndex]);
                // A non-numeric percent throws here, after the file was saved and the bytes sent;
                // the catch shows the message and the interval, channel lists and grid keep their
                // earlier state.
                ThrValue = (int)Math.Round(MAX_VALUE * System.Convert.ToInt32(TextBox1.Text) / 100d);
                // Uses the unit's list position: 0 is Hour, 1 is Minute and 2 is Second.
                switch (ComboBox7.SelectedIndex)
                {
                    case 0:
                        {
                            Timer1.Interval = System.Convert.ToInt32(TextBox2.Text) * 60 * 60 * 1000;
                            break;
                        }

                    case 1:
                        {
                            Timer1.Interval = System.Convert.ToInt32(TextBox2.Text) * 60 * 1000;
                            break;
                        }

                    case 2:
                        {
                            Timer1.Interval = System.Convert.ToInt32(TextBox2.Text) * 1000;
                            break;
                        }
                }

                interval = System.Convert.ToInt32(TextBox2.Text);
                setChanels(totChannels);
                DataGridView1.Rows.Clear();
                rwCnt = 0;
                tmvalues.Clear();
                yValues.Clear();
                config = true;
                MessageBox.Show("Configured");
            }
            catch (Exception excp)
            {
                MessageBox.Show(excp.Message);
            }
        }
    }
}
