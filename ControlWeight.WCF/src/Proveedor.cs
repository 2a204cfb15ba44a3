/*
 * Holds a supplier of a factory, with a code, a description and an optional Guid.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public partial class Proveedor
    {
        /// <summary>
        /// Starts two separate movement collections as empty sets, matching the two Proveedor
        /// references on Movimiento. Nothing here pairs each collection with one of them.
        /// </summary>
        public Proveedor()
        {
            this.Movimientos = new HashSet<Movimiento>();
            this.Movimientos1 = new HashSet<Movimiento>();
        }
    
        public string Fabrica { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Nullable<System.Guid> idUnico { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
        public virtual ICollection<Movimiento> Movimientos1 { get; set; }
    }
}
