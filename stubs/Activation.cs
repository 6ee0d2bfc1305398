// Stand-in of COM activation: ole32.c's CoCreateInstance calls Create with the CLSID it was given.
using System;
using System.Runtime.InteropServices;

namespace VideoCapStandIn
{
    public static class Activation
    {
        const int CLASS_E_NOTLICENSED = unchecked((int) 0x80040112);
        const int REGDB_E_CLASSNOTREG = unchecked((int) 0x80040154);

        /// <summary>
        /// Writes the object's interface for iid to ppv. The control is licensed and this machine
        /// holds no license, so its CLSID is always refused.
        /// </summary>
        public static int Create(IntPtr clsid, IntPtr iid, IntPtr ppv)
        {
            object instance;
            switch (Marshal.PtrToStructure<Guid>(clsid).ToString().ToUpperInvariant())
            {
                case "77787F1F-5E58-46A1-B8E0-436101496A91": return CLASS_E_NOTLICENSED;
                case "72A4219D-8FC1-4E2B-A9C1-77654FD3B5BB": instance = new Devices(); break;
                case "251E3BA8-6D98-49E5-B5B5-B69A176602B9": instance = new AudioDevices(); break;
                case "7CC09576-3DB2-45D8-A7CD-3671480B1071": instance = new AudioCompressors(); break;
                case "7C742A39-530A-4FC9-8EDE-97D5A57A60DB": instance = new AudioInputPins(); break;
                default: return REGDB_E_CLASSNOTREG;
            }
            var unknown = Marshal.GetIUnknownForObject(instance);
            var wanted = Marshal.PtrToStructure<Guid>(iid);
            var result = Marshal.QueryInterface(unknown, ref wanted, out var pointer);
            Marshal.Release(unknown);
            Marshal.WriteIntPtr(ppv, pointer);
            return result;
        }
    }
}
