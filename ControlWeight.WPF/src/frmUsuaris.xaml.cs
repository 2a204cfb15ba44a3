/*
 * Maintains application users in a window. On load it fills the profile combo box from the WCF
 * service and lists users from GestioUsuaris in the grid. Choosing a row copies that user into the
 * edit fields, and the save button validates them, then updates or inserts the user before
 * clearing and reloading. The public sTipus field drives both the listing and the field locks, so
 * callers set it after construction and before showing the window.
 */
namespace ControlWeight.WPF
{
    using System;
    using System.Windows;
    using ControlWeight.BL;
    using System.Windows.Controls;
    using ControlWeight.WCF;

    /// <summary>
    /// Lógica de interacción para frmUsuaris.xaml
    /// </summary>
    public partial class frmUsuaris : Window
    {
        /// <summary>
        /// Empty or null lists every user, while "CPU01" lists only user U01 and locks every field
        /// but the two new-password boxes. A non-empty value shorter than two characters makes
        /// Substring throw, which the catch blocks report as error messages.
        /// </summary>
        public string sTipus;
        public frmUsuaris()
        {

            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            //Obtenim el llistat de perfils
            ControlWeight.BL.ServiceReference1.ServicioControlWeightClient wcfCW = new ControlWeight.BL.ServiceReference1.ServicioControlWeightClient();

            // The combo shows each profile's descripcio, but its SelectedValue is the codi, which
            // VerificaDades and btGravar_Click read.
            cbPerfils.DisplayMemberPath = "descripcio";
            cbPerfils.SelectedValuePath = "codi";
            cbPerfils.ItemsSource = wcfCW.LlistaPerfils();
            // The client is closed once the list is fetched; the combo keeps the returned items.
            wcfCW.Close();

            //Posem en visualització els registres d'usuaris
           ActualitzaGridUsuaris(sTipus);
        }

        #region Funcions Internes

        /// <summary>
        /// Clears the form and grid, then adds one anonymous row per user, with properties in the
        /// order code, name, profile name, active, mail, password, original profile;
        /// dgUsuaris_SelectionChanged reads cells by these positions. The flag is reassigned for
        /// every user, so it reflects the last user examined, and it is false after any exception.
        /// </summary>
        private bool ActualitzaGridUsuaris(string sTipus)
        {
            bool resultat;

            //Inicialitzem el formulari i la data grid
            try
            {
                // This also reapplies the CP field locks on every reload.
                NetegarFormulari(sTipus);

                //Cambiem el datagrid i el fiquem a 0
                dgUsuaris.Items.Clear();
                dgUsuaris.ItemsSource = null;
                resultat = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error inicialitzant Formulari Entrada Moviments. Error" + ex.ToString(), "Error inicalització");
                resultat = false;
            }

            //Carreguem el grid amb els resultats
            try
            {
                //Recorrem el llistat d'usuaris
                foreach (Usuario rUsr in GestioUsuaris.LlistaUsuaris())
                {
                    //Recollim el nom del perfil
                    string NomPerfil = PerfilUsuari.NomPerfilUsuari(rUsr.usuari);

                    //Verifiquem que existeixi el tipus si no el carreguem tots
                    if (String.IsNullOrEmpty(sTipus))
                    {

                        //Carreguem les dades de l'usuari
                        dgUsuaris.Items.Add(new
                        {
                            UsuaCod = rUsr.usuari,
                            UsuaNom = rUsr.nom,
                            UsuaPerfil = NomPerfil,
                            UsuaActiu = rUsr.actiu,
                            UsuaMail = rUsr.email,
                            UsuaPass = rUsr.pass,
                            UsuaPerfilOrig = rUsr.perfil
                        });

                        resultat = true;
                    }
                    else
                    {

                        //En cas restrictiu només carreguem l'usuari indicat
                        if ((sTipus.Substring(0, 2).Equals("CP") && rUsr.usuari == sTipus.Substring(2)))
                        {
                            //Carreguem les dades de l'usuari
                            dgUsuaris.Items.Add(new
                            {
                                UsuaCod = rUsr.usuari,
                                UsuaNom = rUsr.nom,
                                UsuaPerfil = NomPerfil,
                                UsuaActiu = rUsr.actiu,
                                UsuaMail = rUsr.email,
                                UsuaPass = rUsr.pass,
                                UsuaPerfilOrig = rUsr.perfil
                            });

                            resultat = true;
                        }
                        else
                        {
                            resultat = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la consulta dels moviments del dia seleccionat. Error" + ex.ToString(), "Error inicalització");
                resultat = false;
            }
            return resultat;
        }

        //Procediment per netejar controls
        private bool NetegarFormulari(string sTipus)
        {
            try
            {
                dgUsuaris.SelectedValue = -1;
                tbIdUser.Clear();
                tbNomUser.Clear();
                tbMailUser.Clear();
                cbPerfils.Text = "";
                ckbEstatUser.IsChecked = false;
                tbPassAct.Clear();
                tbPassNou.Clear();
                tbPassNouV.Clear();

                //Permisos segons perfil d'usuari l'administrador pot canviar de password i de nom
                if (!String.IsNullOrEmpty(sTipus))
                {
                    //Permisos segons perfil d'usuari l'administrador pot canviar de password i de nom
                    if (sTipus.Substring(0, 2).Equals("CP"))
                    {
                        // A CP value locks code, name, mail, profile, state and current password,
                        // leaving only the two new-password boxes. Nothing here turns them back
                        // on, so they stay locked while the window is open.
                        tbIdUser.IsEnabled = false;
                        tbNomUser.IsEnabled = false;
                        tbMailUser.IsEnabled = false;
                        cbPerfils.IsEnabled = false;
                        ckbEstatUser.IsEnabled = false;
                        tbPassAct.IsEnabled = false;
                    }

                }


                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error netega formulari. " + ex.ToString());
                return false;
            }
        }

        #endregion Funcions Internes

        /// <summary>
        /// Copies the selected row into the edit fields by cell index. This assumes every cell of
        /// the row is selected and the columns keep the order set in ActualitzaGridUsuaris: 0 code,
        /// 1 name, 2 profile name, 3 active, 4 mail, 5 password.
        /// </summary>
        private void dgUsuaris_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            //Gestió de l'esdeveniment
            try
            {
                //Recollim la fila seleccionada en la dataGrid
                object item = dgUsuaris.SelectedItem;

                // A reload or a cleared selection can leave no selected item; returning here
                // avoids reading cells of a missing row.
                if (item == null)
                {
                    return;
                }

                //Recollim el codi de l'usuari
                tbIdUser.Text = ((dgUsuaris.SelectedCells[0].Column.GetCellContent(item)) as TextBlock).Text;

                //Nom de l'usuari
                tbNomUser.Text = ((dgUsuaris.SelectedCells[1].Column.GetCellContent(item)) as TextBlock).Text;

                //eMail, perfil, estat i password de l'usuari
                tbMailUser.Text = ((dgUsuaris.SelectedCells[4].Column.GetCellContent(item)) as TextBlock).Text;
                // SelectedValue gets the profile code looked up for the user; Text is then
                // overwritten with the description of the profile shown in the grid.
                cbPerfils.SelectedValue = PerfilUsuari.NomPerfilUsuari(tbIdUser.Text).ToString();
                cbPerfils.Text = PerfilUsuari.DescPerfilUsuari(((dgUsuaris.SelectedCells[2].Column.GetCellContent(item)) as TextBlock).Text);
                // The active cell holds the boolean as text, such as "True", which
                // Convert.ToBoolean parses back.
                ckbEstatUser.IsChecked = Convert.ToBoolean(((dgUsuaris.SelectedCells[3].Column.GetCellContent(item)) as TextBlock).Text);
                // The stored password goes into tbPassAct, so a save with no new password writes
                // it back unchanged.
                tbPassAct.Password = ((dgUsuaris.SelectedCells[5].Column.GetCellContent(item)) as TextBlock).Text;

            }
            catch (Exception)
            {
                MessageBox.Show("Error cerca dades usuari seleccionat.", "Error");
                // After the message, the exception is rethrown from the event handler.
                throw;
            }
        }

        /// <summary>
        /// When ConsultarRegistre reports that the user exists, the record is written with "U",
        /// otherwise with "I". After a successful write, the form and grid are reset using the
        /// current sTipus.
        /// </summary>
        private void btGravar_Click(object sender, RoutedEventArgs e)
        {
            Usuario rUsr = new Usuario();

            //Verificacions de formulari
            if (VerificaDades())
            {

                //Posem elementos a la clase
                rUsr.usuari = tbIdUser.Text;
                rUsr.nom = tbNomUser.Text;
                rUsr.email = tbMailUser.Text;
                // VerificaDades has already rejected a null SelectedValue, so ToString is never
                // called on null here.
                rUsr.perfil = PerfilUsuari.CodiUnicPerfilUsuari(cbPerfils.SelectedValue.ToString());
                rUsr.actiu = ckbEstatUser.IsChecked.Value;

                //Verifiquem que el registre existeix i si no existeix el grava
                if (GestioUsuaris.ConsultarRegistre(rUsr))
                {
                    // A new password is used only when both new boxes are filled; with one or
                    // neither filled, the update keeps the current password.
                    if (!String.IsNullOrEmpty(tbPassNou.Password) && !String.IsNullOrEmpty(tbPassNouV.Password))
                    {
                        if (General.ComparaPasswords(tbPassNou.Password, tbPassNouV.Password))
                        {
                            rUsr.pass = GestioUsuaris.GeneradorDeHash(tbPassNou.Password);
                            if (GestioUsuaris.GravarRegistre("U", rUsr))
                            {
                                MessageBox.Show("Registre actualitzat correctament", "Registre Usuari");
                                NetegarFormulari(sTipus);
                                ActualitzaGridUsuaris(sTipus);
                            }
                        }
                        else
                        {
                            MessageBox.Show("El password i la seva confirmació son diferents", "Error");
                            // On a mismatch both new boxes are cleared and nothing is written.
                            tbPassNou.Password = "";
                            tbPassNouV.Password = "";
                        }


                    }
                    else
                    {
                        //Mantenim el password actual
                        rUsr.pass = tbPassAct.Password;

                        if (GestioUsuaris.GravarRegistre("U", rUsr))
                        {
                            MessageBox.Show("Registre actualitzat correctament", "Registre Usuari");
                            NetegarFormulari(sTipus);
                            ActualitzaGridUsuaris(sTipus);
                        }
                    }

                }

                else
                {
                    // For a new user, the text in the current-password box is passed through
                    // GeneradorDeHash before the insert.
                    rUsr.pass = GestioUsuaris.GeneradorDeHash(tbPassAct.Password);
                    if (GestioUsuaris.GravarRegistre("I", rUsr))
                    {
                        MessageBox.Show("Registre gravat correctament", "Registre Usuari");
                        NetegarFormulari(sTipus);
                        ActualitzaGridUsuaris(sTipus);
                    }
                }

            }
        }

        /// <summary>
        /// Checks every required field and shows one message per missing field instead of stopping
        /// at the first, so several messages can appear before it returns false.
        /// </summary>
        private bool VerificaDades()
        {
            bool resultat = true;

            if (String.IsNullOrEmpty(tbIdUser.Text))
            {
                MessageBox.Show("Códi usuari obligatori", "Error");
                resultat = false;
            }

            if (String.IsNullOrEmpty(tbNomUser.Text))
            {
                MessageBox.Show("Nom usuari obligatori", "Error");
                resultat = false;
            }

            if (String.IsNullOrEmpty(tbMailUser.Text))
            {
                MessageBox.Show("eMail usuari obligatori", "Error");
                resultat = false;
            }

            if (String.IsNullOrEmpty(tbPassAct.Password))
            {
                MessageBox.Show("Password usuari obligatori", "Error");
                resultat = false;
            }

            if (cbPerfils.SelectedValue == null)
            {
                MessageBox.Show("Perfil usuari obligatori", "Error");
                resultat = false;
            }

            return resultat;
        }

        private void cbPerfils_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
