// Stand-in of the capture hardware: reads the simulated devices from hardware.txt beside this
// assembly, or from the file that VIDEOCAP_HARDWARE names, and writes the VIDEOCAP_LOG call log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VideoCapStandIn
{
    public class Device
    {
        public string Kind, Name = "";
        public Dictionary<string, string[]> Values = new Dictionary<string, string[]>();

        public string[] this[string key]
        {
            get { return Values.TryGetValue(key, out var values) ? values : new string[0]; }
        }
    }

    public static class Hardware
    {
        /// <summary>The devices by kind (video, audio, videocompressor, audiocompressor, wmvprofile), in file order.</summary>
        public static ILookup<string, Device> Load()
        {
            var file = Environment.GetEnvironmentVariable("VIDEOCAP_HARDWARE");
            if (string.IsNullOrEmpty(file))
                file = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Hardware).Assembly.CodeBase).LocalPath), "hardware.txt");
            var devices = new List<Device>();
            foreach (var line in File.ReadAllLines(file))
            {
                var fields = line.Split('#')[0].Split('|').Select(f => f.Trim()).ToArray();
                if (fields.Length < 2)
                    continue;
                var device = new Device { Kind = fields[0], Name = fields[1] };
                foreach (var field in fields.Skip(2).Where(f => f.Contains("=")))
                {
                    var at = field.IndexOf('=');
                    device.Values[field.Substring(0, at)] = field.Substring(at + 1).Split(',');
                }
                devices.Add(device);
            }
            return devices.ToLookup(d => d.Kind);
        }

        public static string[] Names(IEnumerable<Device> devices)
        {
            return devices.Select(d => d.Name).ToArray();
        }

        /// <summary>The name at index, or "" when the index is out of range.</summary>
        public static string At(IList<string> names, int index)
        {
            return index >= 0 && index < names.Count ? names[index] : "";
        }

        /// <summary>Appends "Name(arg, arg, ...)" to the file that VIDEOCAP_LOG names.</summary>
        public static void Log(string member, params object[] args)
        {
            var file = Environment.GetEnvironmentVariable("VIDEOCAP_LOG");
            if (!string.IsNullOrEmpty(file))
                File.AppendAllText(file, member + "(" + string.Join(", ", args) + ")" + Environment.NewLine);
        }
    }
}
