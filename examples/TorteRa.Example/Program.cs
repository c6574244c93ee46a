/*
 * Lists Resource's static non-public properties by reflection and prints each string value, then
 * each bitmap's and icon's size. The first command-line argument, if given, is first set as
 * Resource.Culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace TorteRa.Example {
    // The caller's part: picks a culture, then reads every resource of TorteRa.Resource.
    internal static class Program {
        
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // An unknown culture name makes the CultureInfo constructor throw. With no
                // argument, Culture is not set.
                Resource.Culture = new CultureInfo(args[0]);
            }
            PropertyInfo[] properties = typeof(Resource).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            foreach (PropertyInfo property in properties) {
                if (property.PropertyType == typeof(string)) {
                    Console.WriteLine("{0}: {1}", property.Name, property.GetValue(null));
                }
            }
            // A second pass over the same array prints all image sizes after every string.
            // Properties of other types are skipped in both passes.
            foreach (PropertyInfo property in properties) {
                if (property.PropertyType == typeof(Bitmap)) {
                    Bitmap bitmap = (Bitmap)property.GetValue(null);
                    Console.WriteLine("{0}: {1}x{2}", property.Name, bitmap.Width, bitmap.Height);
                } else if (property.PropertyType == typeof(Icon)) {
                    Icon icon = (Icon)property.GetValue(null);
                    Console.WriteLine("{0}: {1}x{2}", property.Name, icon.Width, icon.Height);
                }
            }
        }
    }
}
