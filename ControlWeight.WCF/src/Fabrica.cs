/*
 * An entity at the centre of the model that keeps a code, a description and an optional excess
 * weight. It holds collections of nine related entity types. The shown entities Articulo,
 * LugarDescarga and Matricula each point back to one Fabrica through their Fabrica1 property.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public class Fabrica
    {
        public Fabrica()
        {
            this.Articulos = new HashSet<Articulo>();
            this.Movimientos = new HashSet<Movimiento>();
            this.LugarDescargas = new HashSet<LugarDescarga>();
            this.Matriculas = new HashSet<Matricula>();
            this.Pedidos = new HashSet<Pedido>();
            this.Proveedores = new HashSet<Proveedor>();
            this.TipoCargas = new HashSet<TipoCarga>();
            this.Unidades = new HashSet<Unidad>();
            this.Transportistas = new HashSet<Transportista>();
        }
    
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A null value means no excess weight is stored, which is not the same as zero.
        /// </summary>
        public Nullable<double> Exceso_Peso { get; set; }
    
        /// <summary>
        /// Marked virtual so the context can load these collections lazily on first access instead
        /// of with the parent row.
        /// </summary>
        public virtual ICollection<Articulo> Articulos { get; set; }
        public virtual ICollection<Movimiento> Movimientos { get; set; }
        public virtual ICollection<LugarDescarga> LugarDescargas { get; set; }
        public virtual ICollection<Matricula> Matriculas { get; set; }
        public virtual ICollection<Pedido> Pedidos { get; set; }
        public virtual ICollection<Proveedor> Proveedores { get; set; }
        public virtual ICollection<TipoCarga> TipoCargas { get; set; }
        public virtual ICollection<Unidad> Unidades { get; set; }
        public virtual ICollection<Transportista> Transportistas { get; set; }
    }
}
