/*
 * Checks the Strings resource class: properties return their texts, no string property is null,
 * GetString finds a text by its key and gives null for an unknown key, and under de-DE a property
 * still returns the neutral text.
 */
namespace ResourceTests {
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using ClassicAssist.Shared.Resources;
    using Xunit;
    
    // One class, so that no other test runs while Strings.Culture is set.
    public class StringsTests {
        
        [Fact]
        public void PropertyReturnsItsText() {
            Assert.Equal("Abilities", Strings.Abilities);
            Assert.Equal("Dress agent is now on", string.Format(Strings._0__agent_is_now__1_, "Dress", "on"));
            // The one text that is not its own key.
            Assert.NotEqual("Requires Server Support", Strings.Requires_Server_Support);
            // Only the ending is checked, so any leading text passes.
            Assert.EndsWith(" Server Support", Strings.Requires_Server_Support);
        }
        
        [Fact]
        public void EveryPropertyFindsItsKey() {
            // The type filter skips Culture and ResourceManager; each remaining property is read,
            // and the names of those that return null are collected.
            var missing = typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string) && p.GetValue(null) == null)
                .Select(p => p.Name);
            Assert.Empty(missing);
        }
        
        [Fact]
        public void GetStringFindsTextByKeyAndNullForUnknownKey() {
            Assert.Equal("Unknown alias \"{0}\".", Strings.ResourceManager.GetString("Unknown alias \"{0}\"."));
            Assert.Null(Strings.ResourceManager.GetString("No such key"));
        }
        
        [Fact]
        public void CultureWithNoTranslationFallsBackToNeutralTexts() {
            try {
                Strings.Culture = CultureInfo.GetCultureInfo("de-DE");
                Assert.Equal("Abilities", Strings.Abilities);
            }
            finally {
                // Resetting in finally undoes the change even when the assert fails, so de-DE does
                // not carry into the class's other tests.
                Strings.Culture = null;
            }
        }
    }
}
