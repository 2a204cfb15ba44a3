using ControlWeight.BL;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ControlWeight.BL.ServiceReference1;
using ControlWeight.WCF;
using Movimiento = ControlWeight.WCF.Movimiento;

namespace ControlWeight.WPF
{
    /// <summary>
    /// Lógica de interacción para frmDadesTransport.xaml
    /// </summary>
    public partial class frmDadesTransport : Window
    {
        /// <summary>
        /// A single WCF client is shared by all service calls this window makes for its whole
        /// lifetime, and closed with the window.
        /// </summary>
        ServicioControlWeightClient client = new ServicioControlWeightClient();

        /// <summary>
        /// Inicialitzar la pàgina
        /// </summary>
        public frmDadesTransport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Netejar controls formulari
        /// </summary>
        /// <param name="xCanviDia"></param>
        /// <returns></returns>
        private Boolean NetegarFormulari(Boolean xCanviDia)
        {
            try
            {
                // Resets each editable field to blank. The radio pairs go back to their first
                // option (entry movement, paid carriage), and each lookup combo's selected value
                // is set to -1, which this window uses as a no-selection marker.
                tbEntradaDia.Clear();
                tbEntradaAnual.Clear();
                tbHoraEntrada.Clear();
                tbHoraSortida.Clear();
                rbTipusMovim1.IsChecked = true;
                rbDespesesPagades.IsChecked = true;
                cbMatricula.SelectedValue = -1;
                // The registration combo also has its Text cleared, because saving reads the
                // registration from Text rather than from the selected value.
                cbMatricula.Text = "";
                cbTipusCarrega.SelectedValue = -1;
                cbTransportistes.SelectedValue = -1;
                cbProveidors.SelectedValue = -1;
                cbArticles.SelectedValue = -1;
                cbTipusUnitat.SelectedValue = -1;
                cbLlocsDescarrega.SelectedValue = -1;
                tbPesEntrada.Clear();
                tbPesSortida.Clear();
                tbPesNet.Clear();
                tbRemolc.Clear();
                tbTara.Clear();
                tbPesMaxim.Clear();
                tbComanda.Clear();
                tbNumAlbara.Clear();
                tbNumBultos.Clear();
                tbQuantitatEnt.Clear();
                tbQuantitatRebuda.Clear();
                tbObservacions.Clear();

                // On a day change the grid rows are removed completely: Items is cleared first
                // because rows are added through Items, and then ItemsSource is reset. Otherwise
                // only the selection is dropped, so the day's rows stay listed.
                if (xCanviDia)
                {
                    dgMoviments.Items.Clear();
                    dgMoviments.ItemsSource = null;
                }
                else
                {
                    dgMoviments.SelectedValue = -1;
                }

                // Failures are shown in a message box and reported as false, so a caller can tell
                // whether the reset completed.
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error netega formulari. " + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Actualitza la graella d'entrades
        /// </summary>
        /// <returns></returns>
        private Boolean ActualitzaGridMoviments()
        {
            // xResultat holds the outcome of the reset stage and is returned by the query stage.
            // It becomes true inside the loop for each row added. So a failed reset with zero rows
            // returns false, while a failed reset followed by at least one row returns true.
            Boolean xResultat;

            // Netejar els camps
            try
            {
                // Netejar formulari amb canvi de dia
                NetegarFormulari(true);
                dgMoviments.Items.Clear();
                dgMoviments.ItemsSource = null;
                // The exit date follows the entry date on each reload. SelectedDate.Value throws
                // when no date is selected, and that ends up in the catch below.
                calSortida.SelectedDate = calEntrada.SelectedDate;
                tbDataSortida.Text = calSortida.SelectedDate.Value.ToString("dd/MM/yyyy");
                xResultat = true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error inicialitzant Formulari Entrada Moviments. Error"+ e.ToString(), "Error inicalització");
                xResultat = false;
            }

            // Consultar els moviments del dia
            try
            {
                // GestioMoviments.DataSuperiorActual decides whether the chosen date is accepted.
                // On false the method returns before the entry box is updated or the calendar is
                // hidden, so the calendar stays open for another pick.
                Boolean xReturn = GestioMoviments.DataSuperiorActual(String.Format(calEntrada.SelectedDate.ToString(), "d"));
                if (xReturn == false)
                {
                    MessageBox.Show("Selecció data entrada errònia.", "Data entrada", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                tbDataEntrada.Text = calEntrada.SelectedDate.Value.ToString("dd/MM/yyyy");
                calEntrada.Visibility = Visibility.Hidden;

                // The service returns the movements of the chosen day. Each one is projected into
                // an anonymous row object whose property names the grid columns read. The
                // selection handler takes the yearly number from the second cell, so that column
                // has to stay in second place.
                Movimiento[] MovimentsDia = client.ConsultarMovimentsDia(calEntrada.SelectedDate.Value);

                foreach (Movimiento m in MovimentsDia)
                {
                    dgMoviments.Items.Add(new
                    {
                        DiaEnt = m.NumeroDia,
                        AnualEnt = m.nMovim,
                        HoraEnt = m.HoraEntrada,
                        HoraSortida = m.HoraSalida,
                        Cami = m.Matricula,
                        Article = m.TipoCarga,
                        PesEnt = m.PesoEntrada,
                        PesSor = m.PesoSalida,
                        NetEnt = m.Diferencia

                    });
                    xResultat = true;
                }
                return xResultat;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error en la consulta dels moviments del dia seleccionat. Error"+ e.ToString(), "Error inicalització");
                return false;
            }
        }

        /// <summary>
        /// Carregar dades per els combos del formulari
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Each lookup combo displays Descripcion and keeps Codigo as its SelectedValue. The
            // save handler reads these codes back with SelectedValue.ToString(), and the selection
            // handler sets them from a stored record's codes.
            cbLlocsDescarrega.DisplayMemberPath = "Descripcion";
            cbLlocsDescarrega.SelectedValuePath = "Codigo";
            cbLlocsDescarrega.ItemsSource = client.LlistaLlocsDescarrega();

            cbTransportistes.DisplayMemberPath = "Descripcion";
            cbTransportistes.SelectedValuePath = "Codigo";
            cbTransportistes.ItemsSource = client.LlistaTransportistes("D"); 

            cbArticles.DisplayMemberPath = "Descripcion";
            cbArticles.SelectedValuePath = "Codigo";
            cbArticles.ItemsSource = client.LlistaArticles("D");

            cbProveidors.DisplayMemberPath = "Descripcion";
            cbProveidors.SelectedValuePath = "Codigo";
            cbProveidors.ItemsSource = client.LlistaProveidors("D");

            cbTipusCarrega.DisplayMemberPath = "Descripcion";
            cbTipusCarrega.SelectedValuePath = "Codigo";
            cbTipusCarrega.ItemsSource = client.LlistaTipusCarrega();

            cbTipusUnitat.DisplayMemberPath = "Descripcion";
            cbTipusUnitat.SelectedValuePath = "Codigo";
            cbTipusUnitat.ItemsSource = client.LlistaUnitatsMesura();

            // Both calendars start hidden, and both date boxes show today formatted as dd/MM/yyyy.
            calEntrada.Visibility = Visibility.Hidden;
            calSortida.Visibility = Visibility.Hidden;
            DateTime xAra = System.DateTime.Now;
            tbDataEntrada.Text = xAra.ToString("dd/MM/yyyy");
            tbDataSortida.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // Parsing the text back drops the time of day from Now. Setting SelectedDate raises
            // the calendar's SelectedDatesChanged event, whose handler in this window reloads the
            // grid for that date.
            calEntrada.SelectedDate = Convert.ToDateTime(tbDataEntrada.Text);
            tbDataEntrada.Text = calEntrada.SelectedDate.Value.ToString("dd/MM/yyyy");
            calEntrada.Visibility = Visibility.Hidden;
            return;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Closing the shared client here ends the channel that every service call in this
            // window uses, so no service call can succeed after the window closes.
            client.Close();
        }

        /// <summary>
        /// Obrir calendari per la data d'entrada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCalEntrada_Click(object sender, RoutedEventArgs e)
        {
            // The calendar is only shown here. It hides again once an accepted date is picked, or
            // when it is double-clicked.
            calEntrada.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Active la data en el camp de la data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void calEntrada_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
           
            // ActualitzaGridMoviments already shows its own message for each failure, so this
            // second message follows it. A rejected date also counts as a failure here.
            if (!ActualitzaGridMoviments())
            {
                MessageBox.Show("Error actualitzant graella moviments", "Error actualització");
                return;
            }
            return;
        }

        /// <summary>
        /// Obrir calendari per la data de sortida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCalSortida_Click(object sender, RoutedEventArgs e)
        {
            calSortida.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Actualitzar camp data sortida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void calSortida_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // The exit date is only checked and displayed. Saving takes Fecha from the entry date
            // box, not from this value.
            Boolean xReturn=GestioMoviments.DataSuperiorActual(String.Format(calSortida.SelectedDate.ToString(),"d"));
            if (xReturn == false)
            {
                MessageBox.Show("Selecció data sortida errònia.", "Data sortida", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            tbDataSortida.Text = calSortida.SelectedDate.Value.ToString("dd/MM/yyyy");
            calSortida.Visibility = Visibility.Hidden;

        }

        /// <summary>
        /// Mostrar consulta moviment seleccionat al datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMoviments_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {

                // Clearing the grid or its selection can leave nothing selected; in that case the
                // handler returns without touching the form.
                object item = dgMoviments.SelectedItem;

                if (item == null)
                {
                    return; 
                }
                   
                    // The yearly number is read from the second cell's TextBlock. If that column
                    // is not a text column, the as cast yields null and the .Text access throws
                    // into the catch.
                    tbEntradaAnual.Text = (dgMoviments.SelectedCells[1].Column.GetCellContent(item) as TextBlock).Text;

                    // The record is fetched again by yearly number and the entry calendar's date,
                    // so the form shows stored values rather than the grid's subset. Each returned
                    // record overwrites the fields: with several matches the last one wins, and
                    // with none the form keeps its earlier contents apart from the yearly number.
                    Movimiento[] xMovim = client.ConsultarMoviment(Convert.ToInt32(tbEntradaAnual.Text), calEntrada.SelectedDate.Value);

                    foreach (Movimiento m in xMovim) 
                    { 
                    tbEntradaDia.Text= m.NumeroDia.ToString();
                    tbEntradaAnual.Text = m.nMovim.ToString();
                    tbHoraEntrada.Text = m.HoraEntrada;
                    tbHoraSortida.Text = m.HoraSalida;

                    // A null or E truck type selects the first radio and anything else selects the
                    // second. Likewise, a null or P carriage type selects paid. These match the
                    // codes the save handler writes.
                    if (m.Tipo_Camion == null || m.Tipo_Camion == "E")
                    {
                        rbTipusMovim1.IsChecked = true;
                    }
                    else
                    {
                        rbTipusMovim2.IsChecked = true;
                    }

                    if (m.Tipo_Portes == null || m.Tipo_Portes == "P")
                    {
                        rbDespesesPagades.IsChecked = true;
                    }
                    else
                    {
                        rbDespesesDegudes.IsChecked = true;
                    }

                    cbMatricula.Text = m.Matricula;

                    // If the stored load-type code has no item in the combo, SelectedValue stays
                    // null and the inductive card button keeps its previous visibility.
                    cbTipusCarrega.SelectedValue = m.TipoCarga;

                    if (cbTipusCarrega.SelectedValue != null)
                    {
                        if (GestioMoviments.MovimentFusta(m.TipoCarga))
                            {
                                btTargetaInductiva.Visibility = Visibility.Visible;
                            }
                        else
                            {
                                btTargetaInductiva.Visibility = Visibility.Hidden;
                            }
                    }

                    cbTransportistes.SelectedValue = m.Transportista;

                    cbProveidors.SelectedValue = m.Proveedor;

                    cbArticles.SelectedValue = m.Articulo;

                    cbTipusUnitat.SelectedValue = m.Tipo_Unidad;

                    cbLlocsDescarrega.SelectedValue = m.Lugar_Descarga;

                    // The weights are nullable doubles, as the save handler assigns null to them.
                    // A null value prints as an empty string here, so the box appears blank.
                    tbPesEntrada.Text = m.PesoEntrada.ToString();
                    tbPesSortida.Text = m.PesoSalida.ToString();
                    tbPesNet.Text = m.Diferencia.ToString();

                    tbRemolc.Text = m.Matricula_Remolque;

                    tbTara.Text = m.Tara.ToString();
                    tbPesMaxim.Text = m.PesoMaximo.ToString();

                    tbComanda.Text = m.Pedido;

                    tbNumAlbara.Text = m.Numero_Albaran;
                    tbNumBultos.Text = m.Numero_Bultos.ToString();
                    tbQuantitatEnt.Text = m.Cantidad_Entregada.ToString();
                    
                    tbObservacions.Text = m.Comentarios;
                }
            }
            catch (Exception ex)
            {
                // By the time of the error the yearly-number box holds either the grid cell text
                // or the last copied record's value, and that is what the message shows.
                MessageBox.Show("Selecció dades errònies pel registre " + tbEntradaAnual.Text + " - " + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Comprovar si s'ha de seleccionar el botó de la targeta inductica si es seleccionen determinats tipus de camions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTipusCarrega_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The inductive card button is shown only when GestioMoviments.MovimentFusta accepts
            // the selected load-type code. When the combo has no value, the button keeps whatever
            // visibility it already had.
            if (cbTipusCarrega.SelectedValue != null)
            {
                if (GestioMoviments.MovimentFusta(cbTipusCarrega.SelectedValue.ToString()))
                {
                    btTargetaInductiva.Visibility = Visibility.Visible;
                }
                else
                {
                    btTargetaInductiva.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// Netejar controls de la pantalla d'entrades / moviments
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btNetegar_Click(object sender, RoutedEventArgs e)
        {
            // Passing false keeps the day's rows in the grid and only drops the current selection.
            if (!NetegarFormulari(false))
            {
                    MessageBox.Show("Error netega de formulari Bàscula");
            }
            return;
        }

        /// <summary>
        /// Grava l'entrada / moviment i actualitza la graella
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btGravar_Click(object sender, RoutedEventArgs e)
        {
            string xOpcio = "X";
            int xNouIndex = 0;
               
            try
            {
                // Obtenir numeració de l'índex
                xNouIndex = GestioMoviments.ProperNombreEntrada(Convert.ToDateTime(calEntrada.SelectedDate));

                Movimiento xMoviment = new Movimiento();

                // Operació amb registre
                if (tbEntradaDia.Text == null || tbEntradaDia.Text == "")
                {
                    xOpcio = "I";
                    xMoviment.NumeroDia = xNouIndex;
                    xMoviment.HoraEntrada = DateTime.Now.ToString("HH:mm");
                }
                else
                {
                    xOpcio = "U";
                    xMoviment.NumeroDia = Convert.ToInt32(tbEntradaDia.Text);
                    xMoviment.nMovim = Convert.ToInt32(tbEntradaAnual.Text);
                    xMoviment.HoraEntrada = tbHoraEntrada.Text;
                    xMoviment.HoraSalida = tbHoraSortida.Text;

                }
                // The plant code comes from the FABRICA app setting. If the key is missing,
                // ToString throws and lands in the catch, here and in the delete handler.
                xMoviment.Fabrica = System.Configuration.ConfigurationManager.AppSettings["FABRICA"].ToString();
                // Fecha is parsed from the entry date text using the current culture.
                xMoviment.Fecha = Convert.ToDateTime(tbDataEntrada.Text);

                if (rbTipusMovim1.IsChecked == true)
                {
                    xMoviment.Tipo_Camion = "E";
                }
                else
                {
                    xMoviment.Tipo_Camion = "S";
                }
                if (rbDespesesPagades.IsChecked == true)
                {
                    xMoviment.Tipo_Portes = "P";
                }
                else
                {
                    xMoviment.Tipo_Portes = "D";
                }

                xMoviment.Matricula = cbMatricula.Text;

                // If any lookup combo has no selection, SelectedValue is null and ToString throws.
                // So every lookup must be chosen, and the catch reports the missing data.
                xMoviment.TipoCarga = cbTipusCarrega.SelectedValue.ToString();

                xMoviment.Transportista = cbTransportistes.SelectedValue.ToString();

                xMoviment.Proveedor = cbProveidors.SelectedValue.ToString();

                xMoviment.Articulo = cbArticles.SelectedValue.ToString();

                xMoviment.Tipo_Unidad = cbTipusUnitat.SelectedValue.ToString();

                xMoviment.Lugar_Descarga = cbLlocsDescarrega.SelectedValue.ToString();

                // Each numeric field is sent as null unless General.IsNumeric accepts its text.
                // Blank or non-numeric values are therefore stored as missing rather than
                // rejected.
                if (tbPesEntrada.Text != null && General.IsNumeric(tbPesEntrada.Text))
                    xMoviment.PesoEntrada = Convert.ToDouble(tbPesEntrada.Text);
                else
                    xMoviment.PesoEntrada = null;

                if (tbPesSortida.Text != null && General.IsNumeric(tbPesSortida.Text))
                    xMoviment.PesoSalida = Convert.ToDouble(tbPesSortida.Text);
                else
                    xMoviment.PesoSalida = null;

                if (tbPesNet.Text != null && General.IsNumeric(tbPesNet.Text))
                    xMoviment.Diferencia = Convert.ToDouble(tbPesNet.Text);
                else
                    xMoviment.Diferencia = null;
                
                xMoviment.Matricula_Remolque = tbRemolc.Text;

                if (tbTara.Text != null && General.IsNumeric(tbTara.Text))
                    xMoviment.Tara = Convert.ToDouble(tbTara.Text);
                else
                    xMoviment.Tara = null;
                if (tbPesMaxim.Text != null && General.IsNumeric(tbPesMaxim.Text))
                    xMoviment.PesoMaximo = Convert.ToDouble(tbPesMaxim.Text);
                else
                    xMoviment.PesoMaximo = null;
                xMoviment.Numero_Albaran = tbNumAlbara.Text;
                if (tbNumBultos.Text != null && General.IsNumeric(tbNumBultos.Text))
                    xMoviment.Numero_Bultos = Convert.ToDouble(tbNumBultos.Text);
                else
                    xMoviment.Numero_Bultos = null;
                if (tbQuantitatEnt.Text != null && General.IsNumeric(tbQuantitatEnt.Text))
                    xMoviment.Cantidad_Entregada = Convert.ToDouble(tbQuantitatEnt.Text);
                else
                    xMoviment.Cantidad_Entregada = null;
                xMoviment.Comentarios = tbObservacions.Text;

                // On success the numbers and times are written back to the form. Then
                // NetegarFormulari(true) clears the form and ActualitzaGridMoviments reloads the
                // entry day, which clears the form once more.
                if (GestioMoviments.GravarRegistre(xOpcio, xMoviment))
                {
                    tbEntradaDia.Text = xMoviment.NumeroDia.ToString();
                    tbHoraEntrada.Text = xMoviment.HoraEntrada.ToString();
                    if (xMoviment.HoraSalida == null)
                        tbHoraSortida.Text = "";
                    else
                        tbHoraSortida.Text = xMoviment.HoraSalida.ToString();

                    MessageBox.Show("Registre gravat correctament");
                    NetegarFormulari(true);
                    ActualitzaGridMoviments();
                }
                else
                {
                    MessageBox.Show("Gravació Registre Incorrecte");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Dades errònies o falten dades. " + ex.ToString());
                return;
            }
        }

        /// <summary>
        /// Calcular pes net a transportar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbPesSortida_LostFocus(object sender, RoutedEventArgs e)
        {
            // Net weight is the positive difference between the two weights, and the sign picks
            // the movement type. Entry 30000 with exit 12000 gives 18000 and sets the first radio
            // (E). Entry 12000 with exit 30000 also gives 18000 but sets the second (S). Equal
            // weights give 0 and leave the radio unchanged.
            if (General.IsNumeric(tbPesEntrada.Text) && tbPesEntrada != null && General.IsNumeric(tbPesSortida.Text) && tbPesSortida != null)
            {
                if (Convert.ToDouble(tbPesSortida.Text) < Convert.ToDouble(tbPesEntrada.Text))
                {
                    tbPesNet.Text = (Convert.ToDouble(tbPesEntrada.Text) - Convert.ToDouble(tbPesSortida.Text)).ToString();
                    rbTipusMovim1.IsChecked = true;
                }
                else if (Convert.ToDouble(tbPesSortida.Text) > Convert.ToDouble(tbPesEntrada.Text))
                {
                    tbPesNet.Text = (Convert.ToDouble(tbPesSortida.Text) - Convert.ToDouble(tbPesEntrada.Text)).ToString();
                    rbTipusMovim2.IsChecked = true;
                }
                else
                {
                    tbPesNet.Text = "0";
                }
            }

        }

        /// <summary>
        /// Eliminar un moviment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btEliminar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a loaded or saved record has a yearly number, so nothing happens when the
                // box is empty. The request carries just the plant code and yearly number under
                // opcode D.
                if (tbEntradaAnual.Text != null && tbEntradaAnual.Text != "")
                {
                    Movimiento xMoviment = new Movimiento();
                    xMoviment.Fabrica = System.Configuration.ConfigurationManager.AppSettings["FABRICA"].ToString();
                    xMoviment.nMovim= Convert.ToInt32(tbEntradaAnual.Text);

                    if (GestioMoviments.GravarRegistre("D", xMoviment))
                    {
                        MessageBox.Show("Registre esborrat correctament");
                        NetegarFormulari(true);
                        ActualitzaGridMoviments();
                    }
                    else
                    {
                        MessageBox.Show("Gravació Registre Incorrecte");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Dades errònies o falten dades. " + ex.ToString());
            }
        }

        private void dgMoviments_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        private void tbPesSortida_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Comprovar hora sortida
            if (General.IsNumeric(tbPesSortida.Text) && (tbHoraSortida.Text == null || tbHoraSortida.Text == ""))
            {
                tbHoraSortida.Text = DateTime.Now.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Fer lectura del peó d'entrada del buffer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLecturaPesEntrada_Click(object sender, RoutedEventArgs e)
        {
            String xCadena = "";
            if (Comunicacions_Bascula.InitSerialPort())
            {
                lblConexio.Content = "Connectat";
                xCadena = Comunicacions_Bascula.LecturaBufferBascula();
                if (!General.IsNumeric(xCadena))
                {
                    tbPesEntrada.Text = "";
                }
                else
                {
                    tbPesEntrada.Text = Convert.ToDouble(xCadena).ToString();
                }
            }
            else
            {
                lblConexio.Content = "NO Connectat";
            }
            Comunicacions_Bascula.CloseSerialPort();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
        }

        private void btnConn_Click(object sender, RoutedEventArgs e)
        {
            // The status label reflects only the result of this open call.
            if (Comunicacions_Bascula.InitSerialPort())
            {
                lblConexio.Content = "Connectat";
            }
            else
            {
                lblConexio.Content = "NO Connectat";
            }
        }

        private void btnDesConn_Click(object sender, RoutedEventArgs e)
        {
            // Desconnectat is shown only when CloseSerialPort returns true; otherwise the label
            // reports a disconnection error.
            if (Comunicacions_Bascula.CloseSerialPort())
            {
                lblConexio.Content = "Desconnectat";
            }
            else
            {
                lblConexio.Content = "Error Desconnexió";
            }
        }

        /// <summary>
        /// Obrir pàgina tagerta inductiva
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btTargetaInductiva_click(object sender, RoutedEventArgs e)
        {
            if (tbEntradaDia.Text == null || tbEntradaDia.Text == "")
            {
                int xNouIndex = GestioMoviments.ProperNombreEntrada(Convert.ToDateTime(calEntrada.SelectedDate));
            }

            // The card window receives the entry date, day number, registration and trailer as
            // text. It is shown modally, so this window waits until it is closed.
            frmTargetaInductiva xfrm = new frmTargetaInductiva();
            xfrm.tbData.Text = tbDataEntrada.Text;
            xfrm.tbEntrada.Text = tbEntradaDia.Text;
            xfrm.tbMatricula.Text = cbMatricula.Text;
            xfrm.tbRemolc.Text = tbRemolc.Text;
            xfrm.ShowDialog();
        }

        private void calEntrada_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click hides the calendar without changing the chosen date.
            calEntrada.Visibility = Visibility.Hidden;
        }

        private void calSortida_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            calSortida.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Fer lectura del peó  de sortida
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLecturaPesSortida_Click(object sender, RoutedEventArgs e)
        {
            String xCadena = "";
            // Same sequence as the entry-weight read, but filling the exit box. Setting its text
            // raises TextChanged, and tbPesSortida_TextChanged then stamps the exit time if that
            // box is empty.
            if (Comunicacions_Bascula.InitSerialPort())
            {
                lblConexio.Content = "Connectat";
                xCadena = Comunicacions_Bascula.LecturaBufferBascula();
                if (!General.IsNumeric(xCadena))
                {
                    tbPesSortida.Text = "";
                }
                else
                {
                    tbPesSortida.Text = Convert.ToDouble(xCadena).ToString();
                }
            }
            else
            {
                lblConexio.Content = "NO Connectat";
            }
            Comunicacions_Bascula.CloseSerialPort();
        }
    }

}
