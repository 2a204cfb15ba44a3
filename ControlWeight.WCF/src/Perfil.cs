/*
 * Holds a profile with a Guid id, a code and a description, together with its menu links and its
 * users.
 */
namespace ControlWeight.WCF
{
    using System;
    using System.Collections.Generic;
    
    public partial class Perfil
    {
        /// <summary>
        /// Starts both collections as empty HashSets so callers can add to them straight away,
        /// though the setters can still replace them with null.
        /// </summary>
        public Perfil()
        {
            this.RelPerfilsMenus = new HashSet<RelPerfilsMenus>();
            this.Usuarios = new HashSet<Usuario>();
        }
    
        public System.Guid idu { get; set; }
        public string codi { get; set; }
        public string descripcio { get; set; }
    
        public virtual ICollection<RelPerfilsMenus> RelPerfilsMenus { get; set; }
        public virtual ICollection<Usuario> Usuarios { get; set; }
    }
}
