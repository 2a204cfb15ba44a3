/*
 * Holds one order line for a factory: supplier, article, quantities ordered and delivered,
 * packages and delivery note. Fabrica1 holds the related factory object beside the Fabrica code.
 */
namespace ControlWeight.WCF
{
    using System;
    
    public partial class Pedido
    {
        public string Fabrica { get; set; }
        /// <summary>
        /// Named Pedido1 because C# does not allow a member to share its enclosing class's name.
        /// </summary>
        public string Pedido1 { get; set; }
        public string Linea_Pedido { get; set; }
        public string Proveedor { get; set; }
        public string Articulo { get; set; }
        public Nullable<double> Cantidad_Pedida { get; set; }
        public string Tipo_Unidad { get; set; }
        public Nullable<double> Numero_Bultos { get; set; }
        public Nullable<double> Cantidad_Entregada { get; set; }
        public string Tipo_Portes { get; set; }
        public string Numero_Albaran { get; set; }
        public string Marca_Borrado { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
    }
}
