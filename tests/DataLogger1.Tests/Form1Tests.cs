/*
 * Drives Form1 through its buttons and boxes as a user would, then checks what it sends to the
 * serial line, what it writes to config.txt and the channel-name file, and what it shows in its
 * grids, boxes and message boxes. Each test runs on the shared UI thread through Ui.Run. Ui.Answer
 * records every message box and answers the file dialog, and a Pty plays the logger's end of the
 * line, so bytes the form writes can be read back and readings can be fed in. Start builds a form
 * already configured on the Settings tab, Workbook writes a small spreadsheet for the load and
 * plot tests, and Row waits for timer ticks to record a reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DataLogger1.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Channel names written to the channel-name file before every test; the name boxes and the
        /// settings editor are expected to show exactly these eight, in order.
        /// </summary>
        internal static readonly string[] Names = { "Temp", "Flow", "Level", "Pressure", "A5", "A6", "A7", "A8" };

        /// <summary>
        /// Selects the tab holding box, then adds port to its items and selects it; a
        /// pseudo-terminal's name need not be among the ports listed at start, so it has to be
        /// added first.
        /// </summary>
        static void Choose(ComboBox box, string port)
        {
            ((TabControl)box.Parent.Parent).SelectedTab = (TabPage)box.Parent;
            box.Items.Add(port);
            box.SelectedItem = port;
        }

        // Form1 with the Settings tab's port open on pty and its boxes filled: 7 March 2024
        // 09:05:07, interval 1 in the given unit, 4 channels, threshold on channel 2.
        static Form1 Start(Pty pty, int unit, string threshold, out List<string> said)
        {
            var form = Ui.Start();
            // Answer is hooked before any click so that message boxes raised by opening the port
            // are caught.
            said = Ui.Answer(form);
            Choose(form.ComboBox10, pty.Name);
            // Button5 opens the chosen port; the later configure click sends over it.
            form.Button5.PerformClick();
            form.DateTimePicker1.Value = new DateTime(2024, 3, 7);
            form.hour.Value = 9;
            form.min.Value = 5;
            form.sec.Value = 7;
            // unit is an index into ComboBox7: the tests use 2, sent as S and saved as Second, and
            // 1, which with interval 1 gives a 60000 ms timer.
            form.ComboBox7.SelectedIndex = unit;
            form.TextBox2.Text = "1";
            // Index 3 means 4 channels and ComboBox9 index 1 means channel 2, as the configure
            // test's expected bytes show.
            form.ComboBox8.SelectedIndex = 3;
            form.ComboBox9.SelectedIndex = 1;
            form.TextBox1.Text = threshold;
            return form;
        }

        /// <summary>
        /// Cell values as strings; a null value reads as an empty string through Convert.ToString.
        /// </summary>
        static string[] Cells(DataGridViewRow row) => row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        // The recorded row whose first cell reads first, once a tick has added it.
        static DataGridViewRow Row(Form1 form, string first)
        {
            // Pumps messages until the timer has added the row; WaitFor fails the test after its
            // 15 second default.
            Ui.WaitFor(() => form.DataGridView1.Rows.Cast<DataGridViewRow>().Any(r => Cells(r)[0] == first));
            return form.DataGridView1.Rows.Cast<DataGridViewRow>().First(r => Cells(r)[0] == first);
        }

        [Fact]
        public void Start_ListsTheChannelNamesAndThePorts() => Ui.Run(() =>
        {
            var form = Ui.Start();
            foreach (var box in new[] { form.ComboBox4, form.ComboBox5, form.ComboBox6 })
                Assert.Equal(Names, box.Items.Cast<string>());
            Assert.Equal(SerialPort.GetPortNames(), form.ComboBox1.Items.Cast<string>());
            Assert.Equal(SerialPort.GetPortNames(), form.ComboBox10.Items.Cast<string>());
            // The unit box starts at bit and the channel-count box at 8.
            Assert.Equal("bit", form.ComboBox11.Text);
            Assert.Equal("8", form.ComboBox3.Text);
            Assert.NotNull(form.Icon);
            Assert.NotNull(form.PictureBox5.Image);

            // without the channel-name file: the error is told, the ports are still listed
            File.Delete("D:\\channelNames.txt");
            // Built after the file is deleted; Answer is hooked before Show because the missing
            // file is reported while the form is shown.
            var bare = new Form1();
            var said = Ui.Answer(bare);
            bare.Show();
            Assert.Contains("channelNames.txt", said.Single());
            Assert.Equal(SerialPort.GetPortNames(), bare.ComboBox1.Items.Cast<string>());
            Assert.Empty(bare.ComboBox4.Items);
            // setChanels still fills the channel-count box, here with 4 entries, when the names
            // are missing.
            bare.setChanels(4);
            Assert.Equal(4, bare.ComboBox3.Items.Count);
        });

        [Fact]
        public void SettingsOpen_OpensTheChosenPortAt9600_8N1_AndReportsAMissingOne() => Ui.Run(() =>
        {
            using (var pty = new Pty())
            {
                // Start opens the pty's slave end via Button5; an empty said means the port opened
                // without a message.
                var form = Start(pty, 2, "50", out var said);
                Assert.Empty(said);
                Assert.Equal(13u, pty.Line().Item1); // B9600
                Assert.Equal(0x30u, pty.Line().Item2 & 0x170); // CS8, no parity, one stop bit
                // A device that does not exist: opening it must report exactly one message rather
                // than throw out of the click.
                Choose(form.ComboBox10, "/dev/ttyNoSuchPort");
                form.Button5.PerformClick();
                Assert.Single(said);
            }
        });

        [Fact]
        public void Configure_SendsTheKeysAndSetsUpRecording() => Ui.Run(() =>
        {
            using (var pty = new Pty())
            {
                var form = Start(pty, 2, "50", out var said);
                form.Button4.PerformClick();
                // Expected command traced from Start: ?1, then day 07, month 03, two-digit year
                // 24, time 09 05 07, S for the seconds unit, interval 01, 4 channels, threshold
                // channel 2 and threshold 050, each number zero-padded to its field width.
                Assert.Equal("?1" + "07" + "03" + "24" + "09" + "05" + "07" + "S" + "01" + "4" + "2" + "050", pty.Received());
                // The same settings saved one per line without padding, with the full year and the
                // unit spelled out.
                Assert.Equal(new[] { "7", "3", "2024", "9", "5", "7", "Second", "1", "4", "2", "50", "2" }, File.ReadAllLines("D:\\config.txt"));
                Assert.Equal(4, form.DataGridView1.Columns.Count);
                // Interval 1 in seconds gives a 1000 ms recording timer.
                Assert.Equal(1000, form.Timer1.Interval);
                Assert.Equal(4, form.ComboBox3.Items.Count);
                Assert.Equal(new[] { "Configured" }, said);
            }
        });

        [Fact]
        public void Configure_WithAnEmptyThreshold_ShowsTheError() => Ui.Run(() =>
        {
            using (var pty = new Pty())
            {
                Start(pty, 2, "", out var said).Button4.PerformClick();
                // An empty threshold is expected to surface as the message of an
                // IndexOutOfRangeException, shown rather than thrown, with nothing else said.
                Assert.Equal(new[] { new IndexOutOfRangeException().Message }, said);
            }
        });

        [Fact]
        public void MonitoringOpen_OpensThePortAndLoadsTheSavedConfiguration() => Ui.Run(() =>
        {
            using (var pty = new Pty())
            {
                var form = Ui.Start();
                var said = Ui.Answer(form);
                Choose(form.ComboBox1, pty.Name);
                form.Button1.PerformClick();
                // With no config.txt in the fresh folder, opening the monitoring port asks for
                // configuration first.
                Assert.Equal(new[] { "Please configure the data logger under settings tab" }, said);
                said.Clear();
                // A second form writes config.txt with unit 1; the first form's next open loads it
                // from the file.
                Start(pty, 1, "50", out _).saveConfigData();
                form.Button1.PerformClick();
                Assert.Empty(said);
                Assert.Equal(13u, pty.Line().Item1);
                Assert.Equal(4, form.DataGridView1.Columns.Count);
                // Unit 1 with interval 1 gives 60000 ms per tick.
                Assert.Equal(60000, form.Timer1.Interval);
                Assert.Equal(new object[] { 1, 2, 3, 4 }, form.ComboBox2.Items.Cast<object>());
                Assert.Equal(2, Ui.Field(form, "thrChannel")); // the saved threshold: channel 2 at 50 %
                // Threshold 50 % is held as 512, half of 1024, the same full scale the converted
                // readings in the recording test fit.
                Assert.Equal(512, Ui.Field(form, "ThrValue"));
            }
        });

        [Fact]
        public void Recording_ParsesReadingsIntoRowsAndRaisesTheThreshold() => Ui.Run(() =>
        {
            using (var pty = new Pty())
            {
                var form = Start(pty, 2, "50", out var said);
                // Index 7 sets 8 channels, so one row holds all of AN0 to AN7.
                form.ComboBox8.SelectedIndex = 7;
                form.Button4.PerformClick();
                Choose(form.ComboBox1, pty.Name);
                form.Button1.PerformClick();
                // Messages from configuring are dropped so that the checks below see only those
                // raised by readings.
                said.Clear();
                // a stray record before AN0 is passed over
                pty.Send("AN7999\r\nAN0100\r\nAN1200\r\nAN2300\r\nAN3400\r\nAN4500\r\nAN5600\r\nAN6700\r\nAN7800\r\n");
                // Each ANn record fills cell n of the row with the digits after the channel
                // number, e.g. AN3400 puts 400 in the fourth cell.
                Assert.Equal(new[] { "100", "200", "300", "400", "500", "600", "700", "800" }, Cells(Row(form, "100")));
                Assert.Equal(8, ((ArrayList)Ui.Field(form, "yValues")).Count);
                Assert.Empty(said);
                // Index 1 of ComboBox11 changes the display unit; the expected cells fit 5/1024
                // per count: 512 gives 2.500 and 600 gives 2.9297, shown as 2.930.
                form.ComboBox11.SelectedIndex = 1;
                pty.Send("AN0512\r\nAN1600\r\n");
                Assert.Equal("2.930", Cells(Row(form, "2.500"))[1]);
                Ui.WaitFor(() => said.Count > 0);
                // Channel 2 is AN1: its 600 exceeds the threshold of 512, whereas the first
                // burst's 200 did not, which is why said stayed empty above.
                Assert.Equal("Channel 2 Threshold Overcrossed", said[0]);
            }
        });

        [Fact]
        public void ChannelSettings_SavesTheNamesForTheNextStart() => Ui.Run(() =>
        {
            var form = Ui.Start();
            form.TabControl1.SelectedIndex = 1;
            // Button6 on the second tab opens the Settings form, which shows the current names one
            // per line.
            form.Button6.PerformClick();
            var settings = Application.OpenForms.OfType<Settings>().Single();
            var lines = settings.TextBox1.Lines;
            Assert.Equal(Names, lines);
            lines[1] = "Speed";
            settings.TextBox1.Lines = lines;
            // Saving writes the edited lines to the channel-name file, and a form started
            // afterwards lists them.
            settings.Button1.PerformClick();
            var expected = Names.Select((n, i) => i == 1 ? "Speed" : n).ToArray();
            Assert.Equal(expected, File.ReadAllLines("D:\\channelNames.txt"));
            Assert.Equal(expected, Ui.Start().ComboBox5.Items.Cast<string>());
        });

        /// <summary>
        /// Three rows of eight readings where column c of row r holds 10·(c+1)+r, so the plot test
        /// can tell exactly which columns and rows it got.
        /// </summary>
        static readonly int[][] Sheet = { new[] { 10, 20, 30, 40, 50, 60, 70, 80 }, new[] { 11, 21, 31, 41, 51, 61, 71, 81 }, new[] { 12, 22, 32, 42, 52, 62, 72, 82 } };

        // A workbook whose second sheet, DATA unless named otherwise, holds a header row and the rows of Sheet.
        static string Workbook(string sheet = "DATA")
        {
            string path = Path.GetFullPath("readings.xlsx");
            // The header row uses inline strings, so the package needs no shared-strings part;
            // value rows use plain numeric cells.
            var rows = new StringBuilder("<row>" + string.Concat(Names.Select(n => "<c t=\"inlineStr\"><is><t>" + n + "</t></is></c>")) + "</row>");
            foreach (var values in Sheet)
                rows.Append("<row>" + string.Concat(values.Select(v => "<c><v>" + v + "</v></c>")) + "</row>");
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // Package parts: content types, the workbook listing two sheets, their
                // relationships and the two worksheets; the first sheet holds one stray cell, so
                // only the second sheet's rows should reach the grid.
                foreach (var part in new[]
                {
                    new[] { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"xml\" ContentType=\"application/xml\"/></Types>" },
                    new[] { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Other\" sheetId=\"1\" r:id=\"rId1\"/><sheet name=\"" + sheet + "\" sheetId=\"2\" r:id=\"rId2\"/></sheets></workbook>" },
                    new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/><Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet2.xml\"/></Relationships>" },
                    new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData><row><c><v>1</v></c></row></sheetData></worksheet>" },
                    new[] { "xl/worksheets/sheet2.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>" },
                })
                    using (var writer = new StreamWriter(zip.CreateEntry(part[0]).Open()))
                        writer.Write(part[1]);
            }
            return path;
        }

        [Fact]
        public void LoadData_ReadsSheetDataIntoTheLowerGrid() => Ui.Run(() =>
        {
            var form = Ui.Start();
            // The file dialog is answered with the workbook's full path.
            var said = Ui.Answer(form, Workbook());
            form.Button2.PerformClick();
            Assert.Empty(said);
            // The header row becomes the column headers and each later row one grid row.
            Assert.Equal(Names, form.DataGridView2.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            for (int i = 0; i < Sheet.Length; i++)
                Assert.Equal(Sheet[i].Select(v => v.ToString()), Cells(form.DataGridView2.Rows[i]));
        });

        [Fact]
        public void LoadData_CancelOrNoSheetData_SaysSoAndLeavesTheGrid() => Ui.Run(() =>
        {
            var form = Ui.Start();
            var said = Ui.Answer(form);
            form.Button2.PerformClick();
            // Cancelling the dialog is reported by a message and the grid gets no data source.
            Assert.Equal(new[] { "You Cancelled !!!" }, said);
            Assert.Null(form.DataGridView2.DataSource);
            form.Dispose();

            form = Ui.Start();
            // When the second sheet is not named DATA, the single message names DATA$ and the grid
            // stays unbound.
            said = Ui.Answer(form, Workbook("Readings"));
            form.Button2.PerformClick();
            Assert.Contains("DATA$", said.Single());
            Assert.Null(form.DataGridView2.DataSource);
        });

        [Fact]
        public void Plot_DrawsTheLoadedColumnsOfTheRange() => Ui.Run(() =>
        {
            var form = Ui.Start();
            Ui.Answer(form, Workbook());
            form.Button2.PerformClick();
            // Indexes 1 and 3 pick the range that, per the checks below, covers the second to
            // fourth loaded columns.
            form.ComboBox2.SelectedIndex = 1;
            form.ComboBox3.SelectedIndex = 3;
            form.Button3.PerformClick();
            var curves = ((ArrayList)Ui.Field(form, "yValues")).Cast<int[]>().ToList();
            Assert.Equal(3, curves.Count);
            for (int c = 0; c < 3; c++)
                Assert.Equal(Sheet.Select(r => r[c + 1]), curves[c].Take(Sheet.Length));
            // The first time values step by 5 from 0.
            Assert.Equal(new object[] { 0, 5, 10 }, ((ArrayList)Ui.Field(form, "tmvalues")).Cast<object>().Take(3));
        });
    }
}
