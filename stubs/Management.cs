// Stand-in for WMI outside Windows: the printers are the lines of the file "printers", and the
// default is the one named in the file "default_printer", both in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string Query)
        {
        }

        public IEnumerable<ManagementObject> Get()
        {
            var Default = File.Exists("default_printer") ? File.ReadAllText("default_printer") : null;
            return File.ReadAllLines("printers").Select(Name => new ManagementObject(Name, Name == Default));
        }
    }

    public class ManagementObject(string Name, bool Default)
    {
        public object GetPropertyValue(string PropertyName)
        {
            return PropertyName == "Name" ? Name : Default;
        }
    }
}
