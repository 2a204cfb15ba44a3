/*
 * Holds a Usuario record; perfil stores a profile Guid while Perfiles holds the Perfil object, and
 * nothing here keeps the two consistent.
 */
namespace ControlWeight.WCF
{
    using System;
    
    public class Usuario
    {
        public System.Guid idu { get; set; }
        public string usuari { get; set; }
        public string pass { get; set; }
        public string nom { get; set; }
        public string email { get; set; }
        public Nullable<bool> actiu { get; set; }
        public Nullable<System.Guid> perfil { get; set; }
    
        public virtual Perfil Perfiles { get; set; }
    }
}
