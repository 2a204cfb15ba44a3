/*
 * Holds a Transportista record with the same shape as TipoCarga, minus its Tipo_Camion and
 * Clase_Mercancia strings.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class Transportista
    {
        public Transportista()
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
