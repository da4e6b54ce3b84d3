using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataLogger1
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private Button _Button1;
        private DataGridView _DataGridView1;
        private PictureBox _PictureBox1;
        private Label _Label2;
        private ComboBox _ComboBox2;
        private ComboBox _ComboBox3;
        private Timer _Timer1;
        private Button _Button2;
        private Button _Button3;
        private PictureBox _PictureBox2;
        private PictureBox _PictureBox3;
        private PictureBox _PictureBox4;
        private ComboBox _ComboBox4;
        private ComboBox _ComboBox5;
        private ComboBox _ComboBox6;
        private TabPage _TabPage1;
        private Button _Button4;
        private Button _Button5;
        private Button _Button6;

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ComboBox1 = new System.Windows.Forms.ComboBox();
            Label1 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Label2 = new System.Windows.Forms.Label();
            ComboBox2 = new System.Windows.Forms.ComboBox();
            ComboBox3 = new System.Windows.Forms.ComboBox();
            Label3 = new System.Windows.Forms.Label();
            Panel1 = new System.Windows.Forms.Panel();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            DataGridView2 = new System.Windows.Forms.DataGridView();
            Button2 = new System.Windows.Forms.Button();
            Button3 = new System.Windows.Forms.Button();
            ComboBox4 = new System.Windows.Forms.ComboBox();
            Label4 = new System.Windows.Forms.Label();
            ComboBox5 = new System.Windows.Forms.ComboBox();
            Label5 = new System.Windows.Forms.Label();
            ComboBox6 = new System.Windows.Forms.ComboBox();
            Label6 = new System.Windows.Forms.Label();
            Panel2 = new System.Windows.Forms.Panel();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            Panel3 = new System.Windows.Forms.Panel();
            PictureBox3 = new System.Windows.Forms.PictureBox();
            Panel4 = new System.Windows.Forms.Panel();
            PictureBox4 = new System.Windows.Forms.PictureBox();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            ComboBox11 = new System.Windows.Forms.ComboBox();
            Label21 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            TabPage2 = new System.Windows.Forms.TabPage();
            Button6 = new System.Windows.Forms.Button();
            Button5 = new System.Windows.Forms.Button();
            ComboBox10 = new System.Windows.Forms.ComboBox();
            Label20 = new System.Windows.Forms.Label();
            TextBox2 = new System.Windows.Forms.TextBox();
            Label19 = new System.Windows.Forms.Label();
            Button4 = new System.Windows.Forms.Button();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label18 = new System.Windows.Forms.Label();
            ComboBox9 = new System.Windows.Forms.ComboBox();
            Label17 = new System.Windows.Forms.Label();
            ComboBox8 = new System.Windows.Forms.ComboBox();
            Label16 = new System.Windows.Forms.Label();
            ComboBox7 = new System.Windows.Forms.ComboBox();
            Label15 = new System.Windows.Forms.Label();
            sec = new System.Windows.Forms.NumericUpDown();
            Label14 = new System.Windows.Forms.Label();
            min = new System.Windows.Forms.NumericUpDown();
            Label13 = new System.Windows.Forms.Label();
            hour = new System.Windows.Forms.NumericUpDown();
            Label12 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            DateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            Label10 = new System.Windows.Forms.Label();
            PictureBox5 = new System.Windows.Forms.PictureBox();
            Label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DataGridView2)).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).BeginInit();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PictureBox3)).BeginInit();
            Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PictureBox4)).BeginInit();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            GroupBox1.SuspendLayout();
            sec.BeginInit();
            min.BeginInit();
            hour.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox5)).BeginInit();
            SuspendLayout();
            // 
            // ComboBox1
            // 
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new System.Drawing.Point(97, 6);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(121, 26);
            ComboBox1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(9, 11);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(77, 18);
            Label1.TabIndex = 1;
            Label1.Text = "Com. Port";
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(238, 6);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 28);
            Button1.TabIndex = 2;
            Button1.Text = "Open";
            Button1.UseVisualStyleBackColor = true;
            // 
            // DataGridView1
            // 
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8 });
            DataGridView1.Location = new System.Drawing.Point(13, 40);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.Size = new System.Drawing.Size(591, 249);
            DataGridView1.TabIndex = 3;
            // 
            // Column1
            // 
            Column1.HeaderText = "1";
            Column1.Name = "Column1";
            Column1.Width = 50;
            // 
            // Column2
            // 
            Column2.HeaderText = "2";
            Column2.Name = "Column2";
            Column2.Width = 50;
            // 
            // Column3
            // 
            Column3.HeaderText = "3";
            Column3.Name = "Column3";
            Column3.Width = 50;
            // 
            // Column4
            // 
            Column4.HeaderText = "4";
            Column4.Name = "Column4";
            Column4.Width = 50;
            // 
            // Column5
            // 
            Column5.HeaderText = "5";
            Column5.Name = "Column5";
            Column5.Width = 50;
            // 
            // Column6
            // 
            Column6.HeaderText = "6";
            Column6.Name = "Column6";
            Column6.Width = 50;
            // 
            // Column7
            // 
            Column7.HeaderText = "7";
            Column7.Name = "Column7";
            Column7.Width = 50;
            // 
            // Column8
            // 
            Column8.HeaderText = "8";
            Column8.Name = "Column8";
            Column8.Width = 50;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(629, 16);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(66, 18);
            Label2.TabIndex = 5;
            Label2.Text = "Channel ";
            // 
            // ComboBox2
            // 
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox2.Location = new System.Drawing.Point(697, 13);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new System.Drawing.Size(58, 26);
            ComboBox2.TabIndex = 6;
            // 
            // ComboBox3
            // 
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox3.Location = new System.Drawing.Point(787, 13);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new System.Drawing.Size(58, 26);
            ComboBox3.TabIndex = 8;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(761, 16);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(26, 18);
            Label3.TabIndex = 7;
            Label3.Text = "To";
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.Controls.Add(PictureBox1);
            Panel1.Location = new System.Drawing.Point(632, 40);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(296, 249);
            Panel1.TabIndex = 10;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = System.Drawing.SystemColors.WindowText;
            PictureBox1.Location = new System.Drawing.Point(3, 3);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(267, 513);
            PictureBox1.TabIndex = 4;
            PictureBox1.TabStop = false;
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 5000;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // DataGridView2
            // 
            DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView2.Location = new System.Drawing.Point(638, 330);
            DataGridView2.Name = "DataGridView2";
            DataGridView2.Size = new System.Drawing.Size(296, 206);
            DataGridView2.TabIndex = 11;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(659, 293);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(96, 28);
            Button2.TabIndex = 12;
            Button2.Text = "Load Data";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(787, 293);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(75, 28);
            Button3.TabIndex = 13;
            Button3.Text = "Plot";
            Button3.UseVisualStyleBackColor = true;
            // 
            // ComboBox4
            // 
            ComboBox4.FormattingEnabled = true;
            ComboBox4.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox4.Location = new System.Drawing.Point(82, 295);
            ComboBox4.Name = "ComboBox4";
            ComboBox4.Size = new System.Drawing.Size(99, 26);
            ComboBox4.TabIndex = 18;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(79, 140);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(66, 18);
            Label4.TabIndex = 17;
            Label4.Text = "Channel ";
            // 
            // ComboBox5
            // 
            ComboBox5.FormattingEnabled = true;
            ComboBox5.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox5.Location = new System.Drawing.Point(297, 295);
            ComboBox5.Name = "ComboBox5";
            ComboBox5.Size = new System.Drawing.Size(100, 26);
            ComboBox5.TabIndex = 20;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(225, 298);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(66, 18);
            Label5.TabIndex = 19;
            Label5.Text = "Channel ";
            // 
            // ComboBox6
            // 
            ComboBox6.FormattingEnabled = true;
            ComboBox6.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox6.Location = new System.Drawing.Point(501, 295);
            ComboBox6.Name = "ComboBox6";
            ComboBox6.Size = new System.Drawing.Size(103, 26);
            ComboBox6.TabIndex = 22;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(706, 149);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(66, 18);
            Label6.TabIndex = 21;
            Label6.Text = "Channel ";
            // 
            // Panel2
            // 
            Panel2.AutoScroll = true;
            Panel2.Controls.Add(PictureBox2);
            Panel2.Location = new System.Drawing.Point(10, 327);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(208, 209);
            Panel2.TabIndex = 23;
            // 
            // PictureBox2
            // 
            PictureBox2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            PictureBox2.Location = new System.Drawing.Point(3, 3);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(285, 579);
            PictureBox2.TabIndex = 14;
            PictureBox2.TabStop = false;
            // 
            // Panel3
            // 
            Panel3.AutoScroll = true;
            Panel3.Controls.Add(PictureBox3);
            Panel3.Location = new System.Drawing.Point(225, 330);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(200, 206);
            Panel3.TabIndex = 24;
            // 
            // PictureBox3
            // 
            PictureBox3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            PictureBox3.Location = new System.Drawing.Point(-4, 0);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new System.Drawing.Size(255, 695);
            PictureBox3.TabIndex = 15;
            PictureBox3.TabStop = false;
            // 
            // Panel4
            // 
            Panel4.AutoScroll = true;
            Panel4.Controls.Add(PictureBox4);
            Panel4.Location = new System.Drawing.Point(432, 330);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(200, 206);
            Panel4.TabIndex = 25;
            // 
            // PictureBox4
            // 
            PictureBox4.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            PictureBox4.Location = new System.Drawing.Point(0, 3);
            PictureBox4.Name = "PictureBox4";
            PictureBox4.Size = new System.Drawing.Size(252, 557);
            PictureBox4.TabIndex = 16;
            PictureBox4.TabStop = false;
            // 
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabControl1.Location = new System.Drawing.Point(48, 75);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new System.Drawing.Size(963, 573);
            TabControl1.TabIndex = 26;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            TabPage1.Controls.Add(ComboBox11);
            TabPage1.Controls.Add(Label21);
            TabPage1.Controls.Add(Label8);
            TabPage1.Controls.Add(Label7);
            TabPage1.Controls.Add(Label2);
            TabPage1.Controls.Add(Panel4);
            TabPage1.Controls.Add(ComboBox2);
            TabPage1.Controls.Add(Panel3);
            TabPage1.Controls.Add(Label3);
            TabPage1.Controls.Add(Panel2);
            TabPage1.Controls.Add(ComboBox3);
            TabPage1.Controls.Add(ComboBox6);
            TabPage1.Controls.Add(Panel1);
            TabPage1.Controls.Add(Label6);
            TabPage1.Controls.Add(Button1);
            TabPage1.Controls.Add(ComboBox5);
            TabPage1.Controls.Add(ComboBox1);
            TabPage1.Controls.Add(Label5);
            TabPage1.Controls.Add(Label1);
            TabPage1.Controls.Add(ComboBox4);
            TabPage1.Controls.Add(DataGridView1);
            TabPage1.Controls.Add(Label4);
            TabPage1.Controls.Add(Button3);
            TabPage1.Controls.Add(DataGridView2);
            TabPage1.Controls.Add(Button2);
            TabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPage1.Location = new System.Drawing.Point(4, 27);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new System.Windows.Forms.Padding(3);
            TabPage1.Size = new System.Drawing.Size(955, 542);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Monitoring";
            // 
            // ComboBox11
            // 
            ComboBox11.FormattingEnabled = true;
            ComboBox11.Items.AddRange(new object[] { "bit", "voltage" });
            ComboBox11.Location = new System.Drawing.Point(460, 6);
            ComboBox11.Name = "ComboBox11";
            ComboBox11.Size = new System.Drawing.Size(121, 26);
            ComboBox11.TabIndex = 28;
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new System.Drawing.Point(356, 11);
            Label21.Name = "Label21";
            Label21.Size = new System.Drawing.Size(98, 18);
            Label21.TabIndex = 29;
            Label21.Text = "Display Mode";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new System.Drawing.Point(10, 298);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(66, 18);
            Label8.TabIndex = 27;
            Label8.Text = "Channel ";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(429, 298);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(66, 18);
            Label7.TabIndex = 26;
            Label7.Text = "Channel ";
            // 
            // TabPage2
            // 
            TabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            TabPage2.Controls.Add(Button6);
            TabPage2.Controls.Add(Button5);
            TabPage2.Controls.Add(ComboBox10);
            TabPage2.Controls.Add(Label20);
            TabPage2.Controls.Add(TextBox2);
            TabPage2.Controls.Add(Label19);
            TabPage2.Controls.Add(Button4);
            TabPage2.Controls.Add(GroupBox1);
            TabPage2.Controls.Add(ComboBox8);
            TabPage2.Controls.Add(Label16);
            TabPage2.Controls.Add(ComboBox7);
            TabPage2.Controls.Add(Label15);
            TabPage2.Controls.Add(sec);
            TabPage2.Controls.Add(Label14);
            TabPage2.Controls.Add(min);
            TabPage2.Controls.Add(Label13);
            TabPage2.Controls.Add(hour);
            TabPage2.Controls.Add(Label12);
            TabPage2.Controls.Add(Label11);
            TabPage2.Controls.Add(DateTimePicker1);
            TabPage2.Controls.Add(Label10);
            TabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPage2.Location = new System.Drawing.Point(4, 27);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new System.Windows.Forms.Padding(3);
            TabPage2.Size = new System.Drawing.Size(955, 542);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Settings";
            // 
            // Button6
            // 
            Button6.Location = new System.Drawing.Point(478, 325);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(156, 30);
            Button6.TabIndex = 21;
            Button6.Text = "Channel Settings";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new System.Drawing.Point(367, 24);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(75, 26);
            Button5.TabIndex = 20;
            Button5.Text = "Open";
            Button5.UseVisualStyleBackColor = true;
            // 
            // ComboBox10
            // 
            ComboBox10.FormattingEnabled = true;
            ComboBox10.Location = new System.Drawing.Point(225, 24);
            ComboBox10.Name = "ComboBox10";
            ComboBox10.Size = new System.Drawing.Size(121, 26);
            ComboBox10.TabIndex = 18;
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new System.Drawing.Point(137, 29);
            Label20.Name = "Label20";
            Label20.Size = new System.Drawing.Size(77, 18);
            Label20.TabIndex = 19;
            Label20.Text = "Com. Port";
            // 
            // TextBox2
            // 
            TextBox2.Location = new System.Drawing.Point(316, 193);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(112, 24);
            TextBox2.TabIndex = 17;
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new System.Drawing.Point(135, 199);
            Label19.Name = "Label19";
            Label19.Size = new System.Drawing.Size(145, 18);
            Label19.TabIndex = 15;
            Label19.Text = "Data Logging Interval";
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(338, 325);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(104, 30);
            Button4.TabIndex = 14;
            Button4.Text = "Configure";
            Button4.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(TextBox1);
            GroupBox1.Controls.Add(Label18);
            GroupBox1.Controls.Add(ComboBox9);
            GroupBox1.Controls.Add(Label17);
            GroupBox1.Location = new System.Drawing.Point(494, 150);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(280, 120);
            GroupBox1.TabIndex = 13;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Channel Threshold Setting";
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(162, 76);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new System.Drawing.Size(112, 24);
            TextBox1.TabIndex = 16;
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new System.Drawing.Point(6, 82);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(137, 18);
            Label18.TabIndex = 15;
            Label18.Text = "Threshold Value(%)";
            // 
            // ComboBox9
            // 
            ComboBox9.FormattingEnabled = true;
            ComboBox9.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox9.Location = new System.Drawing.Point(160, 23);
            ComboBox9.Name = "ComboBox9";
            ComboBox9.Size = new System.Drawing.Size(114, 26);
            ComboBox9.TabIndex = 14;
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new System.Drawing.Point(11, 31);
            Label17.Name = "Label17";
            Label17.Size = new System.Drawing.Size(90, 18);
            Label17.TabIndex = 14;
            Label17.Text = "Channel No.";
            // 
            // ComboBox8
            // 
            ComboBox8.FormattingEnabled = true;
            ComboBox8.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            ComboBox8.Location = new System.Drawing.Point(316, 244);
            ComboBox8.Name = "ComboBox8";
            ComboBox8.Size = new System.Drawing.Size(114, 26);
            ComboBox8.TabIndex = 12;
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new System.Drawing.Point(135, 252);
            Label16.Name = "Label16";
            Label16.Size = new System.Drawing.Size(115, 18);
            Label16.TabIndex = 11;
            Label16.Text = "No. of Channels";
            // 
            // ComboBox7
            // 
            ComboBox7.FormattingEnabled = true;
            ComboBox7.Items.AddRange(new object[] { "Hour", "Minute", "Second" });
            ComboBox7.Location = new System.Drawing.Point(316, 139);
            ComboBox7.Name = "ComboBox7";
            ComboBox7.Size = new System.Drawing.Size(114, 26);
            ComboBox7.TabIndex = 10;
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new System.Drawing.Point(135, 147);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(175, 18);
            Label15.TabIndex = 9;
            Label15.Text = "Data Logging Interval Unit";
            // 
            // sec
            // 
            sec.Location = new System.Drawing.Point(723, 82);
            sec.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            sec.Name = "sec";
            sec.Size = new System.Drawing.Size(51, 24);
            sec.TabIndex = 8;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new System.Drawing.Point(701, 85);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(20, 18);
            Label14.TabIndex = 7;
            Label14.Text = "s:";
            // 
            // min
            // 
            min.Location = new System.Drawing.Point(631, 82);
            min.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            min.Name = "min";
            min.Size = new System.Drawing.Size(51, 24);
            min.TabIndex = 6;
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(609, 85);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(25, 18);
            Label13.TabIndex = 5;
            Label13.Text = "m:";
            // 
            // hour
            // 
            hour.Location = new System.Drawing.Point(544, 82);
            hour.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            hour.Name = "hour";
            hour.Size = new System.Drawing.Size(51, 24);
            hour.TabIndex = 4;
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new System.Drawing.Point(522, 85);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(20, 18);
            Label12.TabIndex = 3;
            Label12.Text = "h:";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(475, 84);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(41, 18);
            Label11.TabIndex = 2;
            Label11.Text = "Time";
            // 
            // DateTimePicker1
            // 
            DateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            DateTimePicker1.Location = new System.Drawing.Point(182, 79);
            DateTimePicker1.Name = "DateTimePicker1";
            DateTimePicker1.Size = new System.Drawing.Size(200, 24);
            DateTimePicker1.TabIndex = 1;
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new System.Drawing.Point(135, 81);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(39, 18);
            Label10.TabIndex = 0;
            Label10.Text = "Date";
            // 
            // PictureBox5
            // 
            PictureBox5.Image = My.Resources.Resource1.elrivel_logo_galmemex;
            PictureBox5.Location = new System.Drawing.Point(80, 12);
            PictureBox5.Name = "PictureBox5";
            PictureBox5.Size = new System.Drawing.Size(174, 57);
            PictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PictureBox5.TabIndex = 27;
            PictureBox5.TabStop = false;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label9.Location = new System.Drawing.Point(442, 38);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(174, 31);
            Label9.TabIndex = 28;
            Label9.Text = "Data Logger";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1014, 661);
            Controls.Add(Label9);
            Controls.Add(PictureBox5);
            Controls.Add(TabControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "www.zalvolio.com";
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DataGridView2)).EndInit();
            Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).EndInit();
            Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PictureBox3)).EndInit();
            Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PictureBox4)).EndInit();
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            sec.EndInit();
            min.EndInit();
            hour.EndInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox5)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual ComboBox ComboBox1 { get; set; }
        internal virtual Label Label1 { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                if (_Button1 != null)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += Button1_Click;
            }
        }

        internal virtual DataGridView DataGridView1
        {
            get
            {
                return _DataGridView1;
            }

            set
            {
                if (_DataGridView1 != null)
                    _DataGridView1.CellContentClick -= DataGridView1_CellContentClick;
                _DataGridView1 = value;
                if (_DataGridView1 != null)
                    _DataGridView1.CellContentClick += DataGridView1_CellContentClick;
            }
        }

        internal virtual DataGridViewTextBoxColumn Column1 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column2 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column3 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column4 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column5 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column6 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column7 { get; set; }
        internal virtual DataGridViewTextBoxColumn Column8 { get; set; }

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            set
            {
                if (_PictureBox1 != null)
                    _PictureBox1.Paint -= PictureBox1_Paint;
                _PictureBox1 = value;
                if (_PictureBox1 != null)
                    _PictureBox1.Paint += PictureBox1_Paint;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            set
            {
                if (_Label2 != null)
                    _Label2.Click -= Label2_Click;
                _Label2 = value;
                if (_Label2 != null)
                    _Label2.Click += Label2_Click;
            }
        }

        internal virtual ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }

            set
            {
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged -= ComboBox2_SelectedIndexChanged;
                    _ComboBox2.Click -= Label2_Click;
                }

                _ComboBox2 = value;
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged += ComboBox2_SelectedIndexChanged;
                    _ComboBox2.Click += Label2_Click;
                }
            }
        }

        internal virtual ComboBox ComboBox3
        {
            get
            {
                return _ComboBox3;
            }

            set
            {
                if (_ComboBox3 != null)
                    _ComboBox3.SelectedIndexChanged -= ComboBox3_SelectedIndexChanged;
                _ComboBox3 = value;
                if (_ComboBox3 != null)
                    _ComboBox3.SelectedIndexChanged += ComboBox3_SelectedIndexChanged;
            }
        }

        internal virtual Label Label3 { get; set; }
        internal virtual Panel Panel1 { get; set; }

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            set
            {
                if (_Timer1 != null)
                    _Timer1.Tick -= Timer1_Tick;
                _Timer1 = value;
                if (_Timer1 != null)
                    _Timer1.Tick += Timer1_Tick;
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1 { get; set; }
        internal virtual DataGridView DataGridView2 { get; set; }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            set
            {
                if (_Button2 != null)
                    _Button2.Click -= Button2_Click_1;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += Button2_Click_1;
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            set
            {
                if (_Button3 != null)
                    _Button3.Click -= Button3_Click;
                _Button3 = value;
                if (_Button3 != null)
                    _Button3.Click += Button3_Click;
            }
        }

        internal virtual PictureBox PictureBox2
        {
            get
            {
                return _PictureBox2;
            }

            set
            {
                if (_PictureBox2 != null)
                {
                    _PictureBox2.Click -= PictureBox2_Click;
                    _PictureBox2.Paint -= PictureBox2_Paint;
                }

                _PictureBox2 = value;
                if (_PictureBox2 != null)
                {
                    _PictureBox2.Click += PictureBox2_Click;
                    _PictureBox2.Paint += PictureBox2_Paint;
                }
            }
        }

        internal virtual PictureBox PictureBox3
        {
            get
            {
                return _PictureBox3;
            }

            set
            {
                if (_PictureBox3 != null)
                    _PictureBox3.Paint -= PictureBox3_Paint;
                _PictureBox3 = value;
                if (_PictureBox3 != null)
                    _PictureBox3.Paint += PictureBox3_Paint;
            }
        }

        internal virtual PictureBox PictureBox4
        {
            get
            {
                return _PictureBox4;
            }

            set
            {
                if (_PictureBox4 != null)
                    _PictureBox4.Paint -= PictureBox4_Paint;
                _PictureBox4 = value;
                if (_PictureBox4 != null)
                    _PictureBox4.Paint += PictureBox4_Paint;
            }
        }

        internal virtual ComboBox ComboBox4
        {
            get
            {
                return _ComboBox4;
            }

            set
            {
                if (_ComboBox4 != null)
                    _ComboBox4.SelectedIndexChanged -= ComboBox4_SelectedIndexChanged;
                _ComboBox4 = value;
                if (_ComboBox4 != null)
                    _ComboBox4.SelectedIndexChanged += ComboBox4_SelectedIndexChanged;
            }
        }

        internal virtual Label Label4 { get; set; }

        internal virtual ComboBox ComboBox5
        {
            get
            {
                return _ComboBox5;
            }

            set
            {
                if (_ComboBox5 != null)
                    _ComboBox5.SelectedIndexChanged -= ComboBox5_SelectedIndexChanged;
                _ComboBox5 = value;
                if (_ComboBox5 != null)
                    _ComboBox5.SelectedIndexChanged += ComboBox5_SelectedIndexChanged;
            }
        }

        internal virtual Label Label5 { get; set; }

        internal virtual ComboBox ComboBox6
        {
            get
            {
                return _ComboBox6;
            }

            set
            {
                if (_ComboBox6 != null)
                    _ComboBox6.SelectedIndexChanged -= ComboBox6_SelectedIndexChanged;
                _ComboBox6 = value;
                if (_ComboBox6 != null)
                    _ComboBox6.SelectedIndexChanged += ComboBox6_SelectedIndexChanged;
            }
        }

        internal virtual Label Label6 { get; set; }
        internal virtual Panel Panel2 { get; set; }
        internal virtual Panel Panel3 { get; set; }
        internal virtual Panel Panel4 { get; set; }
        internal virtual TabControl TabControl1 { get; set; }

        internal virtual TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            set
            {
                if (_TabPage1 != null)
                    _TabPage1.Click -= TabPage1_Click;
                _TabPage1 = value;
                if (_TabPage1 != null)
                    _TabPage1.Click += TabPage1_Click;
            }
        }

        internal virtual Label Label8 { get; set; }
        internal virtual Label Label7 { get; set; }
        internal virtual TabPage TabPage2 { get; set; }
        internal virtual PictureBox PictureBox5 { get; set; }
        internal virtual Label Label9 { get; set; }
        internal virtual DateTimePicker DateTimePicker1 { get; set; }
        internal virtual Label Label10 { get; set; }
        internal virtual Label Label11 { get; set; }
        internal virtual TextBox TextBox2 { get; set; }
        internal virtual Label Label19 { get; set; }

        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            set
            {
                if (_Button4 != null)
                    _Button4.Click -= Button4_Click_2;
                _Button4 = value;
                if (_Button4 != null)
                    _Button4.Click += Button4_Click_2;
            }
        }

        internal virtual GroupBox GroupBox1 { get; set; }
        internal virtual TextBox TextBox1 { get; set; }
        internal virtual Label Label18 { get; set; }
        internal virtual ComboBox ComboBox9 { get; set; }
        internal virtual Label Label17 { get; set; }
        internal virtual ComboBox ComboBox8 { get; set; }
        internal virtual Label Label16 { get; set; }
        internal virtual ComboBox ComboBox7 { get; set; }
        internal virtual Label Label15 { get; set; }
        internal virtual NumericUpDown sec { get; set; }
        internal virtual Label Label14 { get; set; }
        internal virtual NumericUpDown min { get; set; }
        internal virtual Label Label13 { get; set; }
        internal virtual NumericUpDown hour { get; set; }
        internal virtual Label Label12 { get; set; }

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            set
            {
                if (_Button5 != null)
                    _Button5.Click -= Button5_Click;
                _Button5 = value;
                if (_Button5 != null)
                    _Button5.Click += Button5_Click;
            }
        }

        internal virtual ComboBox ComboBox10 { get; set; }
        internal virtual Label Label20 { get; set; }
        internal virtual ComboBox ComboBox11 { get; set; }
        internal virtual Label Label21 { get; set; }

        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            set
            {
                if (_Button6 != null)
                    _Button6.Click -= Button6_Click;
                _Button6 = value;
                if (_Button6 != null)
                    _Button6.Click += Button6_Click;
            }
        }
    }
}
