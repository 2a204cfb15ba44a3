/*
 * Holds a TipoCarga record: string fields, an optional Guid, a Fabrica reference and the
 * Movimiento objects linked to it.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class TipoCarga
    {
        public TipoCarga()
        {
            // Starting with an empty set keeps Movimientos non-null after construction, though its
            // setter can still replace it.
            this.Movimientos = new HashSet<Movimiento>();
        }
    
        public string Fabrica { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Tipo_Camion { get; set; }
        public string Clase_Mercancia { get; set; }
        public Nullable<System.Guid> idUnico { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
    }
}
