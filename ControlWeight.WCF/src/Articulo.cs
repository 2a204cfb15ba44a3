/*
 * An entity with several text fields and an optional Guid, tied to one Fabrica through Fabrica1
 * and to the Movimiento entities that refer to it.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class Articulo
    {
        public Articulo()
        {
            // Starts as an empty set so movements can be added to a new instance without a null
            // check.
            this.Movimientos = new HashSet<Movimiento>();
        }
    
        public string Fabrica { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string ISO { get; set; }
        public string Clase_Apartado_Letra { get; set; }
        public string Numero_ID_TPC { get; set; }
        public string Lugar_Descarga { get; set; }
        public Nullable<System.Guid> idUnico { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
    }
}
