/*
 * Loads channel names from a fixed text file into the text box when the form opens, one name per
 * line, and saves the edited lines back to the same file when the button is clicked.
 */
using System;
using System.Windows.Forms;

namespace DataLogger1
{
    public partial class Settings : Form
    {
        private string setFilepath;

        public Settings()
        {
            Load += new EventHandler(Settings_Load);
            setFilepath = "D:\\channelNames.txt";
            InitializeComponent();
        }

        // shows the channel names, one a line
        private void Settings_Load(object sender, EventArgs e)
        {
            // Read errors such as a missing file are ignored, so the form still opens.
            try
            {
                TextBox1.Lines = System.IO.File.ReadAllLines(setFilepath);
            }
            catch (Exception ex)
            {
            }
        }

        // writes the channel names back to the channel-name file
        private void Button1_Click(object sender, EventArgs e)
        {
            // Overwrites the whole file; write errors are not caught here.
            System.IO.File.WriteAllLines(setFilepath, TextBox1.Lines);
            Close();
        }
    }
}
