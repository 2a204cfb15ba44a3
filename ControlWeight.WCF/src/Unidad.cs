/*
 * Same shape as Transportista: string Fabrica, Codigo and Descripcion, an optional Guid, a Fabrica
 * reference and a Movimiento set started empty in the constructor.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class Unidad
    {
        public Unidad()
        {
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
