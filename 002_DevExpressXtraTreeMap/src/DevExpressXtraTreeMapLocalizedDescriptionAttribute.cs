/*
 * Supplies property descriptions from an embedded resource set. The text given to the constructor
 * is the resource key, and it is replaced by the looked-up text the first time Description is
 * read.
 */
using System.ComponentModel;
using System.Resources;
using System;

[AttributeUsage(AttributeTargets.All)]
class DevExpressXtraTreeMapLocalizedDescriptionAttribute : DescriptionAttribute {
    static ResourceManager rm;
    bool loaded;
    public DevExpressXtraTreeMapLocalizedDescriptionAttribute(string name) : base(name) { }
    public override string Description { 
        get {
            if(!loaded) {
                loaded = true;
                if(rm == null) {
                    lock(typeof(DevExpressXtraTreeMapLocalizedDescriptionAttribute)) {
                        if(rm == null) {
                            rm = new ResourceManager("DevExpress.XtraTreeMap.Descriptions", typeof(DevExpressXtraTreeMapLocalizedDescriptionAttribute).Assembly);
                        }
                    }
                }
                // The loaded flag makes this lookup run once per instance, so the translated text
                // is never itself used as a key.
                DescriptionValue = rm.GetString(base.Description);
            }
            return base.Description; 
        } 
    }
}
