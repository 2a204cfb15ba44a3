/*
 * Links a profile, by iduPerfil, to a menu code, with a nullable active flag.
 */
namespace ControlWeight.WCF
{
    using System;
    
    public partial class RelPerfilsMenus
    {
        public System.Guid iduPerfil { get; set; }
        public string codiMenu { get; set; }
        public Nullable<bool> actiu { get; set; }
    
        public virtual Perfil Perfiles { get; set; }
    }
}
