/*
 * An entity with text fields, two optional weights and an optional Guid. It is linked to one
 * Fabrica and to Movimiento entities through two separate collections.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class Matricula
    {
        public Matricula()
        {
            this.Movimientos = new HashSet<Movimiento>();
            // Both collections hold the same entity type through two distinct associations, so
            // each must be set up on its own.
            this.Movimientos1 = new HashSet<Movimiento>();
        }
    
        public string Fabrica { get; set; }
        public string Matricula1 { get; set; }
        /// <summary>
        /// A null value means no weight is stored, not zero.
        /// </summary>
        public Nullable<double> Tara { get; set; }
        public string Transportista { get; set; }
        public Nullable<double> PesoMaximo { get; set; }
        public string Matricula_Remolque { get; set; }
        public Nullable<System.Guid> idUnico { get; set; }
    
        public virtual Fabrica Fabrica1 { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
        public virtual ICollection<Movimiento> Movimientos1 { get; set; }
    }
}
