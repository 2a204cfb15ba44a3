/*
 * Login dialog that checks a user's password against the stored hash and reports the outcome
 * through acceptat rather than DialogResult, since both the enter and cancel buttons set
 * DialogResult to true. From the same window the user can ask for a password reminder by e-mail
 * or, after entering the current password, open the user form in password-change mode.
 */
using ControlWeight.BL;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ControlWeight.WPF
{
    /// <summary>
    /// Lógica de interacción para Login.xaml
    /// </summary>
    public partial class Login : Window
    {
        /// <summary>
        /// True only after btEntrar found the user and the password matched; every other path
        /// leaves it false.
        /// </summary>
        public bool acceptat { get; set; }

        public Login()
        {
            InitializeComponent();
        }

        private void btEntrar_Click(object sender, RoutedEventArgs e)
        {
            acceptat = false;
            var varClau = GestioUsuaris.ClauUsuari(tbUsuari.Text);
            // A null key means no stored key was found for the code typed, which is reported as an
            // unknown user.
            if (varClau != null)
            {
                if (GeneradorHash.VerificaClau(varClau, tbPassword.Password))
                {
                    acceptat = true;
                }
                else
                {
                    MessageBox.Show("Password incorrecte");
                    acceptat = false;
                }
            }
            else
            {
                MessageBox.Show("Identificació usuari incorrecte");
                acceptat = false;
            }
            // Set on success and failure alike, which closes the dialog after a single attempt;
            // callers read acceptat to tell the two apart.
            this.DialogResult = true;

        }
        private void lbRecordarPass_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Yellow while the pointer is over the label, reset to white on leave.
            lbRecordarPass.Foreground = System.Windows.Media.Brushes.Yellow;
        }
        private void lbRecordarPass_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            if (string.IsNullOrEmpty(tbUsuari.Text))
            {
                MessageBox.Show("Codi usuari inexistent", "Error usuari");
                tbUsuari.Focus();
            }
            else
            {
                // The user's e-mail is fetched by asking ConsultaUsuari for the "eMail" field,
                // then passed with the code to the reminder mailer, whose boolean picks the
                // message shown.
                var vareMail = GestioUsuaris.ConsultaUsuari(tbUsuari.Text, "eMail");
                if (GestioCorreu.RecordatoriClauUsuari(tbUsuari.Text, vareMail) == true)
                {
                    MessageBox.Show("S'ha enviat un e-Mail recordant-li com recuperar la seva password", "Recordatori Password");
                }
                else
                {
                    MessageBox.Show("Hi ha dificultats per enviar el e-Mail recordant-li com recuperar la seva password", "Recordatori Password");

                }
            }
        }

        private void lbRecordarPass_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            lbRecordarPass.Foreground = System.Windows.Media.Brushes.White;
        }

        private void btCancelar_Click(object sender, RoutedEventArgs e)
        {
            acceptat = false;
            this.DialogResult = true;
        }

        private void lbCanviarPass_MouseDown(object sender, MouseButtonEventArgs e)
        {

            if (string.IsNullOrEmpty(tbUsuari.Text))
            {
                MessageBox.Show("Codi usuari inexistent", "Error usuari");
                tbUsuari.Focus();
            }
            else
            {
                var varClau = GestioUsuaris.ClauUsuari(tbUsuari.Text);
                // The current password must match before the user form opens; its sTipus is "CP"
                // followed by the code, so user U7 gives "CPU7".
                if (GeneradorHash.VerificaClau(varClau, tbPassword.Password))
                {
                    ControlWeight.WPF.frmUsuaris xfrm = new frmUsuaris();
                    xfrm.sTipus = "CP" + tbUsuari.Text;
                    xfrm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Password incorrecte");
                }
            }
        }

        private void lbCanviarPass_MouseEnter(object sender, MouseEventArgs e)
        {
            lbCanviarPass.Foreground = System.Windows.Media.Brushes.Yellow;
        }

        private void lbCanviarPass_MouseLeave(object sender, MouseEventArgs e)
        {
            lbCanviarPass.Foreground = System.Windows.Media.Brushes.White;
        }



    }
}
