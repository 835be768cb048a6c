/*
 * Checks the label class by reflection and by key lookup: each public static string property is
 * non-empty and a few hold known German texts, unknown keys give null, and en-US still yields the
 * German text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace IxneDex.Translation.IBE.Tests {
    // One class: Beschriftung.Culture is static, so these tests must not run in parallel.
    public class BeschriftungTests {

        [Fact]
        public void EveryTypedLabelReadsItsTextFromTheNeutralTable() {
            // Only string-typed properties are counted, so members of other types, such as Culture
            // and ResourceManager, fall outside the 564.
            var properties = typeof(Beschriftung).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.Equal(564, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Deutschland", Beschriftung.DE);
            Assert.Equal("23:59 Uhr", Beschriftung.Uhrzeit2359);
            Assert.Equal("Mo", Beschriftung.MontagKurz);
        }

        [Fact]
        public void LookupByKeyFindsTheLabelOrGivesNull() {
            string schweiz = Beschriftung.ResourceManager.GetString("CH", Beschriftung.Culture);
            Assert.Equal(Beschriftung.CH, schweiz);
            Assert.Equal("Schweiz", schweiz);
            Assert.Null(Beschriftung.ResourceManager.GetString("QQ", Beschriftung.Culture));
        }

        [Fact]
        public void CultureWithoutTableFallsBackToTheNeutralTable() {
            // The finally puts the shared static Culture back to null, so a failing assertion
            // cannot leave en-US set for the other tests.
            try {
                Beschriftung.Culture = new CultureInfo("en-US");
                Assert.Equal("Anreise", Beschriftung.Anreise);
            } finally {
                Beschriftung.Culture = null;
            }
        }
    }
}
