/*
 * Prints three resource strings, one used as a format template filled with another, then prints
 * the string looked up for each argument name.
 */
namespace i18n.Example {
    using System;

    public static class Program {

        public static void Main(string[] args) {
            Console.WriteLine(Resources.AdminTitle);
            Console.WriteLine(Resources.Dashboard);
            Console.WriteLine(string.Format(Resources.NotFound, Resources.User));
            foreach (var name in args) {
                // For a name with no matching string, GetString returns null, as the lookup test
                // shows.
                Console.WriteLine(Resources.ResourceManager.GetString(name, Resources.Culture));
            }
        }
    }
}
