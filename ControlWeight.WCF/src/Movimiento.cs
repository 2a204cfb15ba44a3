/*
 * Holds one weighing movement: factory, date, entry and exit times, plate, carrier, density
 * readings, entry and exit weights, and order and delivery-note data. Plain string codes such as
 * Fabrica, Articulo and Transportista sit beside reference properties to the related objects
 * (Fabrica1, Articulo1, Transportista1 and others), and nothing in the class keeps the code and
 * the object in step. There is no constructor, so every reference property starts as null.
 */
namespace ControlWeight.WCF
{
    using System;
    
    public partial class Movimiento
    {
        public string Fabrica { get; set; }
        /// <summary>
        /// Not nullable, so an unset Fecha holds default(DateTime), 0001-01-01, instead of null.
        /// </summary>
        public System.DateTime Fecha { get; set; }
        public int NumeroDia { get; set; }
        /// <summary>
        /// Times are kept as text, and nothing here parses or checks their format.
        /// </summary>
        public string HoraEntrada { get; set; }
        public string Matricula { get; set; }
        public string Transportista { get; set; }
        /// <summary>
        /// Each weight and density uses a nullable double, so null means no value was recorded,
        /// which is different from a reading of 0.
        /// </summary>
        public Nullable<double> Densidad { get; set; }
        public Nullable<double> Tara { get; set; }
        public Nullable<double> PesoMaximo { get; set; }
        public Nullable<double> PesoEntrada { get; set; }
        public Nullable<double> PesoSalida { get; set; }
        /// <summary>
        /// Diferencia is stored as its own value and is not worked out here from PesoEntrada and
        /// PesoSalida, so it can drift from them.
        /// </summary>
        public Nullable<double> Diferencia { get; set; }
        public string TipoCarga { get; set; }
        public string Reg_Anulado { get; set; }
        public string HoraSalida { get; set; }
        public string Comentarios { get; set; }
        public string Enviado_Materias { get; set; }
        public string Tiempo { get; set; }
        public Nullable<System.DateTime> FechaTraspaso { get; set; }
        /// <summary>
        /// Densities, immersion weights and air weights come in numbered sets of three, and nothing
        /// in this class ties the members of a set together.
        /// </summary>
        public Nullable<double> DensidadPesada1 { get; set; }
        public Nullable<double> DensidadPesada2 { get; set; }
        public Nullable<double> DensidadPesada3 { get; set; }
        public string Comentarios_Dens { get; set; }
        public Nullable<double> Peso_Inmersión1 { get; set; }
        public Nullable<double> Peso_Inmersión2 { get; set; }
        public Nullable<double> Peso_Inmersión3 { get; set; }
        public Nullable<double> Peso_Aire1 { get; set; }
        public Nullable<double> Peso_Aire2 { get; set; }
        public Nullable<double> Peso_Aire3 { get; set; }
        public string Desc_Transportista { get; set; }
        public string Procedencia_Destino { get; set; }
        public string Clase_Mercancia { get; set; }
        public string Tipo_Camion { get; set; }
        public string Pedido { get; set; }
        public string Linea_Pedido { get; set; }
        public string Proveedor { get; set; }
        public string Articulo { get; set; }
        public string Numero_Albaran { get; set; }
        public Nullable<double> Cantidad_Entregada { get; set; }
        public string Tipo_Portes { get; set; }
        public Nullable<double> Numero_Bultos { get; set; }
        public string Tipo_Unidad { get; set; }
        public string Lugar_Descarga { get; set; }
        public string Matricula_Remolque { get; set; }
        public Nullable<System.DateTime> Fecha_Salida { get; set; }
        public string Origen { get; set; }
        /// <summary>
        /// A plain int, so an unset movement number is 0.
        /// </summary>
        public int nMovim { get; set; }
    
        public virtual Articulo Articulo1 { get; set; }
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual LugarDescarga LugarDescarga { get; set; }
        /// <summary>
        /// Movimiento holds two separate Proveedor references, Proveedore and Proveedore1, and the
        /// class does not say which supplier code each one belongs to.
        /// </summary>
        public virtual Proveedor Proveedore { get; set; }
        public virtual Proveedor Proveedore1 { get; set; }
        public virtual TipoCarga TipoCarga1 { get; set; }
        public virtual Unidad Unidade { get; set; }
        public virtual Transportista Transportista1 { get; set; }
    }
}
