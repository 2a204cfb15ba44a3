/*
 * Form for an inductive card's data: on load it either blanks itself and hides the save button,
 * when plate or entry is empty, or draws a random palada number. Saving builds a card object from
 * the text boxes, then opens the scale's serial port, shows whether it connected and closes the
 * port again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ControlWeight.WPF
{
    /// <summary>
    /// Lógica de interacción para frmTargetaInductiva.xaml
    /// </summary>
    public partial class frmTargetaInductiva : Window
    {
        private string[] aResultats = new string[5];

        public frmTargetaInductiva()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (tbMatricula.Text == "" || tbEntrada.Text == "")
            {
                NetegaFormulari();
                btGravar.Visibility = Visibility.Hidden;
            }
            else
            {
                Random rnd = new Random();
                // Next's upper bound is exclusive, so the value is 1 to 8.
                tbPalada.Text = rnd.Next(1, 9).ToString();
            }
        }

        private void btLlegir_Click(object sender, RoutedEventArgs e)
        {
            NetegaFormulari();
            // Reading clears the fields and hides saving, as an empty load does.
            btGravar.Visibility = Visibility.Hidden;
        }

        private void NetegaFormulari()
        {
            tbData.Clear();
            tbEntrada.Clear();
            tbMatricula.Clear();
            tbRemolc.Clear();
        }

        private void btGravar_Click(object sender, RoutedEventArgs e)
        {
            BL.Comunicacions_Densimetre.Targeta targeta = new BL.Comunicacions_Densimetre.Targeta();
            targeta.DataEntrada = tbData.Text;
            targeta.Entrada = tbEntrada.Text;
            targeta.Matricula = tbMatricula.Text;
            targeta.Remolc = tbRemolc.Text;
            targeta.Palada = tbPalada.Text;

            if (BL.Comunicacions_Bascula.InitSerialPort())
            {
                tbVerificacio.Text = "Connectat";
            }
            else
            {
                tbVerificacio.Text = "NO Connectat";
            }

            // The port is closed whether or not it opened.
            BL.Comunicacions_Bascula.CloseSerialPort();
        }


    }
}
