/*
 * Shows one day's densimeter weighings for the date picked in the calendar and lets the operator
 * inspect one truck's readings. A date change triggers a reload: the form and grid are reset, the
 * service client queries that day's movements and each one becomes a grid row. Selecting a row
 * copies its cells into the detail boxes and looks up carrier and load-type descriptions through
 * the business layer. The average density is computed only while the checkbox is ticked, and the
 * client is closed with the window.
 */
using ControlWeight.BL;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ControlWeight.WPF
{
    /// <summary>
    /// Lógica de interacción para frmDensimetre.xaml
    /// </summary>
    public partial class frmDensimetre : Window
    {
        /// <summary>
        /// One service client is created per window and used for every day query made while the
        /// window is open; it is closed with the window.
        /// </summary>
        ControlWeight.BL.ServiceReference1.ServicioControlWeightClient client = new BL.ServiceReference1.ServicioControlWeightClient();

        public frmDensimetre()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets every detail field and unticks the average box, which also clears the average
        /// through the unchecked handler when it was ticked. With xCanviDia true (a new day) the
        /// grid rows are dropped too; otherwise only the selection is reset and the rows stay.
        /// Returns false, after showing the error, if any step throws.
        /// </summary>
        private bool NetegarFormulari(bool xCanviDia)
        {
            try
            {
                tbEntDia.Clear();
                tbMatricula.Clear();
                tbPesA1.Clear();
                tbPesA2.Clear();
                tbPesA3.Clear();
                tbPesI1.Clear();
                tbPesI2.Clear();
                tbPesI3.Clear();
                tbDens1.Clear();
                tbDens2.Clear();
                tbDens3.Clear();
                tbPromDensitat.Clear();
                ckDens.IsChecked = false;
                tbCodTrans.Clear();
                tbDescTrans.Clear();
                tbCodTC.Clear();
                tbDescTC.Clear();
                tbObsDens.Clear();
                if (xCanviDia == true)
                {
                    dgDensimetre.Items.Clear();
                    dgDensimetre.ItemsSource = null;
                }
                else
                {
                    dgDensimetre.SelectedValue = -1;
                }
                return true;
            }
            catch(Exception Error)
            {
                MessageBox.Show("Error netega formulari. " + Error.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reloads the grid for the calendar's date and returns whether that worked. The result is
        /// the reset's outcome unless the query runs: it becomes true once any row is added and
        /// false if the query throws, for instance when no date is selected and SelectedDate.Value
        /// fails. A day with no movements keeps the reset's result.
        /// </summary>
        private bool ActualitzaGridDensimetre()
        {
            bool Resultat;
            try
            {
                Resultat = NetegarFormulari(true);
                dgDensimetre.Items.Clear();
                dgDensimetre.ItemsSource = null;
            }
            catch (Exception Er)
            {
                MessageBox.Show("Error inicialitzant Formulari Entrada Moviments. Error" + Er.ToString(), "Error inicalització");
                Resultat = false;
            }

            try
            {
                var varMoviments = client.ConsultarMovimentsDensimetre(CalDensimetre.SelectedDate.Value);
                foreach (var item in varMoviments)
                {
                    // Counts how many of the three air weights have a non-empty text form and
                    // shows it as the number of weighings; with two air weights present and the
                    // third empty, the row gets "2".
                    int ControlDens = 0;
                    if (!string.IsNullOrEmpty(item.Peso_Aire1.ToString())) { ControlDens = ControlDens + 1; };
                    if (!string.IsNullOrEmpty(item.Peso_Aire2.ToString())) { ControlDens = ControlDens + 1; };
                    if (!string.IsNullOrEmpty(item.Peso_Aire3.ToString())) { ControlDens = ControlDens + 1; };

                    // Rows are anonymous objects, so later code can read their values only through
                    // the grid's cells, as the selection handler does.
                    dgDensimetre.Items.Add(new
                    {
                        NumeroDia = item.NumeroDia,
                        Entrada = item.HoraEntrada,
                        Matricula = item.Matricula,
                        TipusCarrega = item.TipoCarga,
                        Trasportista = item.Transportista,
                        Observacions = item.Comentarios_Dens,
                        Pes_Aire1 = item.Peso_Aire1,
                        Pes_Aire2 = item.Peso_Aire2,
                        Pes_Aire3 = item.Peso_Aire3,
                        Pes_Inmerssio1 = item.Peso_Inmersión1,
                        Pes_Inmerssio2 = item.Peso_Inmersión2,
                        Pes_Inmerssio3 = item.Peso_Inmersión3,
                        Densitat1 = item.DensidadPesada1,
                        Densitat2 = item.DensidadPesada2,
                        Densitat3 = item.DensidadPesada3,
                        NumPesades = ControlDens.ToString()
                    });
                    Resultat = true;
                }
            }
            catch (Exception Er)
            {
                MessageBox.Show("Error en la consulta dels moviments del dia seleccionat. Error" + Er.ToString(), "Error inicalització");
                Resultat = false;
            }
            return Resultat;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {


        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Ends the window's single client; a reload after this point would need a new client.
            client.Close();
        }

        private void CalDensimetre_SelectedDatesChanged(object sender, SelectionChangedEventArgs e)
        {
            // A failed reload shows two messages: the detailed one from ActualitzaGridDensimetre
            // and this summary.
            if (ActualitzaGridDensimetre() == false)
            {
                MessageBox.Show("Error actualitzant graella densímetre", "Error actualització");
            }
        }

        private void dgDensimetre_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                object item = this.dgDensimetre.SelectedItem;
                // An empty selection, as when the grid is cleared for a new day, leaves the detail
                // fields as they are.
                if (item == null)
                {
                    return;
                }
                // Fields are cleared before filling, so no value from the previous row survives if
                // a later step throws.
                if (NetegarFormulari(false) == false)
                {
                    MessageBox.Show("Error inicialització formulari", "Error");
                    return;
                }
                // The reset above clears the grid's selection, so the cells are read through the
                // columns of the kept item. Column indexes follow the XAML column order: 0
                // Matrícula, 3 Transportista, 4 Observacions, 5–7 air, 8–10 immersion, 11–13
                // density, 14 load type, 15 day entry. Reordering the columns changes which field
                // gets which value.
                tbEntDia.Text = (this.dgDensimetre.Columns[15].GetCellContent(item) as TextBlock).Text;
                tbMatricula.Text = (this.dgDensimetre.Columns[0].GetCellContent(item) as TextBlock).Text;

                tbPesA1.Text = (this.dgDensimetre.Columns[5].GetCellContent(item) as TextBlock).Text;
                tbPesA2.Text = (this.dgDensimetre.Columns[6].GetCellContent(item) as TextBlock).Text;
                tbPesA3.Text = (this.dgDensimetre.Columns[7].GetCellContent(item) as TextBlock).Text;
                tbPesI1.Text = (this.dgDensimetre.Columns[8].GetCellContent(item) as TextBlock).Text;
                tbPesI2.Text = (this.dgDensimetre.Columns[9].GetCellContent(item) as TextBlock).Text;
                tbPesI3.Text = (this.dgDensimetre.Columns[10].GetCellContent(item) as TextBlock).Text;
                tbDens1.Text = (this.dgDensimetre.Columns[11].GetCellContent(item) as TextBlock).Text;
                tbDens2.Text = (this.dgDensimetre.Columns[12].GetCellContent(item) as TextBlock).Text;
                tbDens3.Text = (this.dgDensimetre.Columns[13].GetCellContent(item) as TextBlock).Text;

                tbCodTrans.Text = (this.dgDensimetre.Columns[3].GetCellContent(item) as TextBlock).Text;
                // The carrier and load-type boxes hold codes taken from the row; their
                // descriptions come from separate business-layer lookups by that code.
                tbDescTrans.Text = GestioTransportistes.ConsultarTransportista(tbCodTrans.Text);
                tbCodTC.Text = (this.dgDensimetre.Columns[14].GetCellContent(item) as TextBlock).Text;
                tbDescTC.Text = GestioTipusCarrega.ConsultarTipusCarrega(tbCodTC.Text);
                tbObsDens.Text = (this.dgDensimetre.Columns[4].GetCellContent(item) as TextBlock).Text;

            }
            catch (Exception Er)
            {
                // If a cell is not a TextBlock, the as cast yields null and reading Text throws,
                // which lands here; the plate shown may be empty when the failure came before it
                // was filled.
                MessageBox.Show("Selecció dades errònies per la matricula " + tbMatricula.Text + " - " + Er.ToString());
            }
        }

        private void ckDens_Checked(object sender, RoutedEventArgs e)
        {
            // The average uses whatever the three density boxes hold when the box is ticked;
            // editing them afterwards does not refresh it until it is ticked again.
            tbPromDensitat.Text = BL.GestioMoviments.CalculPromigDensitat(tbDens1.Text, tbDens2.Text, tbDens3.Text).ToString();
        }
        private void ckDens_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unticking, including the untick done by NetegarFormulari, blanks the average.
            tbPromDensitat.Text = "";
        }

    }
}
