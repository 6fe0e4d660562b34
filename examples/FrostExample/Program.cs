/*
 * Builds one example window from library controls and runs it as the main form. The notify button
 * raises the progress bar by 10 and reports the new value in a notification. The choose button
 * fills a table of fruits, hands it to an options menu, and writes the picked name and id into the
 * label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frost_Controls;

namespace FrostExample
{
    /// <summary>
    /// A Frost_Frame window with a progress bar, a button that shows a notification and one that
    /// opens a menu of choices.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Must run before any control is created, or the controls drawn earlier keep the old
            // look.
            Application.EnableVisualStyles();
            Frost_Frame frame = new Frost_Frame { Text = "Frost_Controls example", ClientSize = new Size(320, 170), StartPosition = FormStartPosition.CenterScreen };
            Frost_ProgressBar progress = new Frost_ProgressBar { Location = new Point(20, 20), Size = new Size(280, 30), Value = 40 };
            Frost_RoundedButton notify = new Frost_RoundedButton { Text = "Notify", Location = new Point(20, 75) };
            Frost_RoundedButton choose = new Frost_RoundedButton { Text = "Choose a fruit", Location = new Point(179, 75) };
            Frost_Label choice = new Frost_Label { Text = "No fruit chosen yet.", Location = new Point(20, 125), AutoSize = true };

            notify.Click += (s, e) =>
            {
                // The bar starts at 40, so the first click reports 50.
                progress.Value += 10;
                new Frost_Notification().Show("Progress is at " + progress.Value + " %", "Example", "Progress");
            };
            choose.Click += (s, e) =>
            {
                // A fresh table and menu are built on every click.
                DataTable fruits = new DataTable();
                fruits.Columns.Add("id");
                fruits.Columns.Add("name");
                fruits.Rows.Add("1", "Apples");
                fruits.Rows.Add("2", "Pears");
                fruits.Rows.Add("3", "Plums");
                Frost_Options menu = new Frost_Options(fruits, "Fruit");
                // Subscribed before Show, so a pick made in the menu updates the label.
                menu.ItemSelected += (o, a) => choice.Text = "You chose " + menu.SelectedText + " (id " + menu.SelectedID + ").";
                menu.Show();
            };

            frame.Controls.AddRange(new Control[] { progress, notify, choose, choice });
            // Blocks until the frame closes.
            Application.Run(frame);
        }
    }
}
