/*
 * Loads a data file named in a text box, shows a count for each of five record types, and runs a
 * timer-driven progress bar sized from the file length. On load, the path box is filled from two
 * config settings, but only when GestioDirectoris confirms the directory and file. The button
 * handler prepares the shared result array, starts the timer and then reads the file. Each tick
 * advances the bar, and at its maximum the tick shows the summed counts.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using ControlWeight.BL;

namespace ControlWeight.WPF
{
    public partial class frmCarregaDades : Window
    {
        private string fitxerDadesMAT = ConfigurationManager.AppSettings["FILEHOST"].ToString();
        private string directoriTreball = ConfigurationManager.AppSettings["DirFilesHost"].ToString();
        /// <summary>
        /// Shared by the reader and the tick handler: rows 0 to 4 feed the five count boxes in
        /// order, and column 2 holds each count.
        /// </summary>
        private string[,] aResultats = new string[5, 3];

        public frmCarregaDades()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            image_lectura.Visibility = Visibility.Hidden;
            // Otherwise the path box stays empty, and the load button then does nothing.
            if (GestioDirectoris.DirectoryExist(directoriTreball, fitxerDadesMAT))
            {
                tbFitHost.Text = directoriTreball + "\\" + fitxerDadesMAT;
            }
        }

        private void btLoadDadesMAT_click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (tbFitHost.Text != "")
                {
                    aResultats = General.CarregaTipusRegistre(aResultats);
                    FileInfo fitxer = new FileInfo(tbFitHost.Text);
                    // Estimated record count at 219 bytes per record, e.g. 21900 bytes gives 100
                    // bar steps.
                    float iLong = fitxer.Length / 219f;
                    pbRegistres.Maximum = System.Convert.ToInt32(Math.Truncate(iLong));
                    pbRegistres.Value = 0;

                    DispatcherTimer dispatcherTimer = new DispatcherTimer();
                    dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
                    // The interval in milliseconds is the estimate divided by 100: 100 records
                    // tick every 1 ms and 1000 records every 10 ms, while under 50 records it
                    // rounds to 0.
                    dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, System.Convert.ToInt32(Math.Round(iLong) / 100d));
                    dispatcherTimer.Start();

                    // Reads the file that the text box names, the one the progress is sized from.
                    aResultats = GestioFitxersExterns.LlegirFitxerMat(tbFitHost.Text, aResultats);

                    // The tick handler later sums column 2 of these same rows for the total.
                    tbRegProv.Text = aResultats[0, 2];
                    tbRegTrans.Text = aResultats[1, 2];
                    tbRegArtic.Text = aResultats[2, 2];
                    tbRegUd.Text = aResultats[3, 2];
                    tbRegCom.Text = aResultats[4, 2];
                }
            }
            catch (Exception)
            {
                // Any exception from the steps above, such as an unreadable path, ends up here.
                MessageBox.Show("Càrrega finalitzada AMB ERRORS", "Càrrega dades Matèries");
            }
        }

        /// <summary>
        /// Advances the bar one step per tick; once it reaches the maximum the timer stops and the
        /// total shows the sum of the five loaded counts instead of the bar value.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            pbRegistres.Value = pbRegistres.Value + 1;
            tbRegTotals.Text = pbRegistres.Value.ToString();
            // For a file under 219 bytes the maximum is 0, so the first tick already stops the
            // timer.
            if (pbRegistres.Value >= pbRegistres.Maximum)
            {
                ((DispatcherTimer)sender).Stop();
                tbRegTotals.Text = (System.Convert.ToInt32(aResultats[0, 2]) +
                                    System.Convert.ToInt32(aResultats[1, 2]) +
                                    System.Convert.ToInt32(aResultats[2, 2]) +
                                    System.Convert.ToInt32(aResultats[3, 2]) +
                                    System.Convert.ToInt32(aResultats[4, 2])).ToString();
                image_lectura.Visibility = Visibility.Visible;
            }
        }
    }
}
