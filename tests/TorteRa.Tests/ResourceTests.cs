/*
 * Reads Resource's static non-public properties by reflection. Checks that the string, bitmap and
 * icon counts match fixed numbers and that every value is non-empty.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace TorteRa.Tests {
    public class ResourceTests {
        
        /// <summary>
        /// Matches the exact property type, so subclass-typed or object-typed properties are not
        /// collected. GetValue(null) reads the static value.
        /// </summary>
        private static object[] ValuesOf<T>() {
            return typeof(Resource).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(T))
                .Select(p => p.GetValue(null))
                .ToArray();
        }
        
        [Fact]
        public void EveryStringHasText() {
            object[] values = ValuesOf<string>();
            // This count must be updated whenever string properties are added to or removed from
            // Resource.
            Assert.Equal(72, values.Length);
            Assert.All(values, v => Assert.False(string.IsNullOrEmpty((string)v)));
            // Two values are pinned exactly, beyond the non-empty check.
            Assert.Equal("KB", Resource.KILO_BYTE);
            Assert.Equal("Tahoma", Resource.XP_FONT);
        }
        
        [Fact]
        public void EveryBitmapHasASize() {
            object[] values = ValuesOf<Bitmap>();
            Assert.Equal(13, values.Length);
            Assert.All(values, v => Assert.False(((Bitmap)v).Size.IsEmpty));
        }
        
        [Fact]
        public void EveryIconHasASize() {
            object[] values = ValuesOf<Icon>();
            Assert.Equal(2, values.Length);
            Assert.All(values, v => Assert.False(((Icon)v).Size.IsEmpty));
        }
    }
}
