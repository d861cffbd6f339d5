/*
 * Connects the window to one Cron instance. Loading the form and the Start button both call start,
 * while Stop and closing the form call killAll. The checkbox passes its checked state to
 * StartUp.setstartup.
 */
using System;
using System.Windows.Forms;

namespace LorleRa
{
    public partial class Form1 : Form
    {
        Cron cron = new Cron();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Cron starts on load, so work begins without a click.
            cron.start();
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            cron.start();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            cron.killAll();
        }

        private void startupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            StartUp.setstartup(startupCheckBox.Checked);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            cron.killAll();
        }
    }
}
