using System;
using Mobile.Models;
using Newtonsoft.Json.Serialization;

namespace Mobile.Services
{
    /// <summary>
    /// Lets a saved file name only cart item types (MobilePrint and its subclasses) for the items
    /// it holds, so a changed file cannot make the app build other types.
    /// </summary>
    public class MobilePrintSerializationBinder : DefaultSerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = base.BindToType(assemblyName, typeName);
            if (!typeof(MobilePrint).IsAssignableFrom(type))
            {
                throw new InvalidOperationException($"{typeName} is not a cart item type.");
            }
            return type;
        }
    }
}
