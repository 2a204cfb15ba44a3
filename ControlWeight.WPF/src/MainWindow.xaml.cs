namespace ControlWeight.WPF
{
    using System;
    using ControlWeight.BL;
    using System.Windows;
    using System.Windows.Controls;
    using System.Collections;
    using System.Security.Principal;
    using System.Threading;

    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //Variables publiques
        public ArrayList sMenusPerfilUsuari;

        /// <summary>
        /// Login runs before InitializeComponent. If login is refused, the controls are never
        /// created and the application is asked to end with code -1.
        /// </summary>
        public MainWindow()
        {
            //Inicialitzem la finestra
            if (!CridaFormLogin())
            {
                Application.Current.Shutdown(-1);
                //Me cerro la aplicación con error
            }
            else
            {
                InitializeComponent();

                //Mostrem l'usuari connectat
                lbUsuari.Content += " " + Thread.CurrentPrincipal.Identity.Name;

                //Controlem el perfil d'usuari i els menus que té accés
                if (Thread.CurrentPrincipal.IsInRole("ADMIN"))
                {
                    lbPerfil.Content = "Perfil: ADMIN";
                    sMenusPerfilUsuari = PerfilUsuari.LlistaMenusSegonsPerfil("ADMIN");
                }
                else
                {
                    if (Thread.CurrentPrincipal.IsInRole("GESTR"))
                    {
                        lbPerfil.Content = "Perfil: GESTR";
                        sMenusPerfilUsuari = PerfilUsuari.LlistaMenusSegonsPerfil("GESTR");
                    }
                    else
                    {
                        if (Thread.CurrentPrincipal.IsInRole("APROV"))
                        {
                            lbPerfil.Content = "Perfil: APROV";
                            sMenusPerfilUsuari = PerfilUsuari.LlistaMenusSegonsPerfil("APROV");
                        }
                        else
                        {
                            // No known profile leaves sMenusPerfilUsuari unset, so the menus are
                            // not explored.
                            Application.Current.Shutdown(-1);
                            return;
                        }   
                    }
                }


                //Verifiquem que els elements del ménú hagin estat carregats, en cas contrari error en la càrrega del systema
                if (mnuPral.Items.Count > 0)
                {
                    Explora(mnuPral);
                }
                else
                {
                    MessageBox.Show("No s'han definit camps per el ménú principal");
                }
            }
        }

        /// <summary>
        /// The Uid check runs once per child item for items that have children, and once for a leaf
        /// item that has a Uid. A leaf without a Uid is reached only through its parent.
        /// </summary>
        private void Explora(object o)
        {
            Type t = o.GetType();
            // Nodes are matched by type name; any other type is passed over.
            switch (t.Name)
            {
                case "Menu":
                    foreach (object x in ((Menu)o).Items)
                    {
                        Explora(x);
                    }
                    break;
                case "MenuItem":
                    if (((MenuItem)o).Items.Count == 0 && ((MenuItem)o).Uid != "" && sMenusPerfilUsuari.IndexOf(((MenuItem)o).Uid) < 0)
                    {
                        ((MenuItem)o).IsEnabled = false;
                    }
                    foreach (object x in ((MenuItem)o).Items)
                    {
                        if (sMenusPerfilUsuari.IndexOf(((MenuItem)o).Uid) < 0)
                        {
                            ((MenuItem)o).IsEnabled = false;
                            Explora(x);
                        }
                        else
                        { 
                            Explora(x);
                        }
                    }
                    break;
                case "Separator":
                    break;


        }

        }

        /// <summary>
        /// Controla el login d'usuari i assigna la identitat i el perfil al fil
        /// </summary>
        private bool CridaFormLogin()
        {

            //Inicialitzem
            Login frmLogin = new Login();
            frmLogin.ShowDialog();

            if (frmLogin.acceptat)
            {
                // This affects principals the app domain creates for threads. This thread gets the
                // explicit principal set below.
                AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.UnauthenticatedPrincipal);

                IIdentity id = new GenericIdentity(frmLogin.tbUsuari.Text, "Database");
                // The single role is the profile name of the user. The constructor recognises only
                // ADMIN, GESTR and APROV.
                string role = PerfilUsuari.NomPerfilUsuari(id.Name);
                string[] roles = new string[] { role };
                GenericPrincipal principal = new GenericPrincipal(id, roles);
                System.Threading.Thread.CurrentPrincipal = principal;

            }
            return frmLogin.acceptat;
        }

        private void MenuItem_Click_Sortir(object sender, RoutedEventArgs e)
        {
            //Tanquem la finestra
            this.Close();
        }

        private void MenuItem_Click_Trans(object sender, RoutedEventArgs e)
        {
            //Obrim el formulari de dades de transport
            frmDadesTransport frmDadesTransport = new frmDadesTransport();
            frmDadesTransport.ShowDialog();
        }

        private void MenuItem_Click_Densi(object sender, RoutedEventArgs e)
        {
            //Obrim el formulari del densímetre
            frmDensimetre frmDensimetre = new frmDensimetre();
            frmDensimetre.ShowDialog();
        }

        private void MenuItem_Click_LoadMAT(object sender, RoutedEventArgs e)
        {
            //Obrim el formulari de càrrega de dades
            frmCarregaDades frmCarregaDades = new frmCarregaDades();
            frmCarregaDades.ShowDialog();
        }

        private void frmMenuItem_Click_User(object sender, RoutedEventArgs e)
        {
            //Obrim el formulari de manteniment d'usuaris
            frmUsuaris frmUsuaris = new frmUsuaris();
            // An empty value opens the unrestricted list of all users.
            frmUsuaris.sTipus = "";
            frmUsuaris.ShowDialog();
        }

        private void MenuItem_Click_Sobre(object sender, RoutedEventArgs e)
        {
            //Obrim el formulari d'informació del programa
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }
    }
}
