/*
 * A DbContext that exposes one DbSet per entity type. It gets its model and database from the
 * ControlWeightEntities connection string in configuration and does not build them from these
 * classes.
 */
namespace ControlWeight.WCF
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class ControlWeightEntities : DbContext
    {
        /// <summary>
        /// The name= form needs a connection string with this name in the application config, and
        /// fails if there is none instead of creating a database by convention.
        /// </summary>
        public ControlWeightEntities()
            : base("name=ControlWeightEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Reaching this line means the model is being built from the classes instead of the
            // connection string's metadata, so the context stops at once.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Articulo> Articulos { get; set; }
        public DbSet<Fabrica> Fabricas { get; set; }
        public DbSet<LugarDescarga> LugarDescargas { get; set; }
        public DbSet<Matricula> Matriculas { get; set; }
        public DbSet<Movimiento> Movimientos { get; set; }
        public DbSet<Pedido> Pedidos { get; set; }
        public DbSet<Perfil> Perfiles { get; set; }
        public DbSet<Proveedor> Proveedores { get; set; }
        public DbSet<sysdiagram> sysdiagrams { get; set; }
        public DbSet<TipoCarga> TipoCargas { get; set; }
        public DbSet<Transportista> Transportistas { get; set; }
        public DbSet<Unidad> Unidades { get; set; }
        public DbSet<Usuario> Usuarios { get; set; }
        public DbSet<RelPerfilsMenus> RelPerfilsMenus { get; set; }
    }
}
