/*
 * Checks the Resources class by reflection: every public static string property must be non-empty,
 * and each method ending in Format must embed each argument in its result. A third test sets
 * Culture to German, checks number formatting and neutral fallback, then resets it.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using PelvaNia.Properties;
using Xunit;

namespace PelvaNia.Tests {
    // One class: Resources.Culture is static, so these tests must not run in parallel.
    public class ResourcesTests {
        [Fact]
        public void EveryPropertyReturnsItsText() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(312, properties.Count);
            foreach (var property in properties) {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                // Text with a matching Format method may hold placeholders; any other text must
                // contain no opening brace.
                if (typeof(Resources).GetMethod(property.Name + "Format") == null) {
                    Assert.DoesNotContain("{", text);
                }
            }
        }

        [Fact]
        public void EveryFormatMethodFillsEachPlaceholder() {
            var methods = typeof(Resources).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.EndsWith("Format")).ToList();
            Assert.Equal(39, methods.Count);
            foreach (var method in methods) {
                // Every argument is passed as its parameter name in angle brackets, so each one
                // can be found in the output.
                var args = method.GetParameters().Select(p => (object)("<" + p.Name + ">")).ToArray();
                var text = (string)method.Invoke(null, args);
                foreach (var arg in args) {
                    Assert.Contains((string)arg, text);
                }
            }
        }

        [Fact]
        public void CultureFormatsArgumentsAndFallsBackToNeutralText() {
            var neutral = Resources.RcsMenuFile;
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal("1,5 GB", Resources.RcsGBFormat(1.5));
                Assert.Equal(neutral, Resources.RcsMenuFile);
            }
            finally {
                // Resetting to null in finally keeps a failed assertion from leaving German
                // culture set for other tests.
                Resources.Culture = null;
            }
        }
    }
}
