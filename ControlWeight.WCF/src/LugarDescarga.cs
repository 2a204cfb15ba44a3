/*
 * An entity with a code, a description and an optional Guid, linked to one Fabrica and to the
 * movements that refer to it.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class LugarDescarga
    {
        public LugarDescarga()
        {
            // An empty set keeps a new instance from having a null collection.
            this.Movimientos = new HashSet<Movimiento>();
        }
    
        public string Fabrica { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<System.Guid> idUnico { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
    }
}
