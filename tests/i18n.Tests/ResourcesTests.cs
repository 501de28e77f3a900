/*
 * Checks the Resources class: that each public static string property is non-empty and how many
 * such properties exist, the exact text of selected entries, lookup by name including a missing
 * name, and that switching to another culture still yields the neutral text.
 */
namespace i18n.Tests {
    using System.Globalization;
    using System.Reflection;
    using Xunit;

    public class ResourcesTests {

        [Fact]
        public void EveryPropertyReturnsItsString() {
            var properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static);
            var strings = 0;
            foreach (var property in properties) {
                // Skips properties of other types, such as Culture and ResourceManager.
                if (property.PropertyType != typeof(string)) {
                    continue;
                }
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                strings++;
            }
            // This count must be updated whenever a string property is added or removed.
            Assert.Equal(448, strings);
        }

        [Fact]
        public void PropertiesKeepTheExactText() {
            Assert.Equal("Can't be used because such {0} already exist", Resources.AlreadyUsed);
            Assert.Equal("A verification email has been sent, please check your inbox.", Resources.ActivationEmailHasBeenSentCheckEmail);
            // The expected text contains a real newline and tab.
            Assert.Equal("As long as the user is pending means they haven't responded to the invitation yet. \n\tYou can delete the license from the User Profile", Resources.CantChangePending);
            // UsernameUsed holds a {0} placeholder; formatting it with "user" must give this
            // sentence.
            Assert.Equal("Can't be used because such user already exist.  Please choose other", string.Format(Resources.UsernameUsed, "user"));
            Assert.Equal("Small", Resources.SizeType_Small);
            Assert.Equal("Software or Firmware", Resources.SoftwareOrFirmware);
            Assert.Equal("User already exists", Resources.UserIsExists);
            Assert.Equal("License must not be empty for the updates", Resources.EmptyLicense);
        }

        [Fact]
        public void LookupByNameGivesThePropertyText() {
            Assert.Equal(Resources.Add, Resources.ResourceManager.GetString("Add"));
            Assert.Equal(Resources.NotFound, Resources.ResourceManager.GetString("NotFound", Resources.Culture));
            // An unknown name gives null, not an exception.
            Assert.Null(Resources.ResourceManager.GetString("NoSuchString"));
        }

        [Fact]
        public void AnotherCultureStillGetsTheNeutralText() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Add", Resources.Add);
                Assert.Equal("Add", Resources.ResourceManager.GetString("Add", Resources.Culture));
            }
            finally {
                // Culture is shared static state, so it is reset in finally to keep a failed
                // assertion from leaving fr-FR for other tests.
                Resources.Culture = null;
            }
            Assert.Equal("Add", Resources.Add);
        }
    }
}
