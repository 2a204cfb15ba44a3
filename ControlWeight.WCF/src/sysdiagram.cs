/*
 * Plain record of a name, two int ids, an optional version and a raw byte array in definition.
 */
namespace ControlWeight.WCF
{
    using System;
    
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
