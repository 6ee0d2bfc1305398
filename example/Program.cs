/*
 * Prints the names in each of the library's four collections, along with the index that the
 * collection's own Find method gives for the first name. It then tries to create the control and
 * reports either its video device count or the COM error that refused it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using VIDEOCAPLib;

namespace Example
{
    /// <summary>
    /// Lists the capture hardware through the library's collections, then creates the control.
    /// </summary>
    public static class Program
    {
        static void Print(string title, IEnumerable names, Func<string, short> find)
        {
            Console.WriteLine(title + ":");
            string first = null;
            foreach (string name in names)
            {
                Console.WriteLine("  " + name);
                // Keeps only the first name seen, so the lookup below is asked about an entry the
                // collection itself listed.
                first = first ?? name;
            }
            // An empty collection prints only its title and skips the lookup.
            if (first != null)
                Console.WriteLine("  \"" + first + "\" is at index " + find(first));
        }

        public static void Main()
        {
            var devices = new DevicesClass();
            Print("Video devices", devices, devices.FindDevice);
            var audioDevices = new AudioDevicesClass();
            Print("Audio devices", audioDevices, audioDevices.FindDevice);
            var audioCompressors = new AudioCompressorsClass();
            Print("Audio compressors", audioCompressors, audioCompressors.FindAudioCompressor);
            var audioInputPins = new AudioInputPinsClass();
            Print("Audio input pins", audioInputPins, audioInputPins.FindInputPin);
            try
            {
                var control = new VideoCapClass();
                Console.WriteLine("Control created: " + control.GetDeviceCount() + " video devices");
            }
            catch (COMException refused)
            {
                // The unchecked cast is needed because 0x80040112 exceeds int.MaxValue, while
                // COMException.ErrorCode holds the HRESULT as a signed int.
                var notLicensed = refused.ErrorCode == unchecked((int) 0x80040112);
                Console.WriteLine("Control refused: HRESULT 0x{0:X8}{1} {2}", refused.ErrorCode, notLicensed ? " CLASS_E_NOTLICENSED, the control's license is missing" : "", refused.Message);
            }
        }
    }
}
