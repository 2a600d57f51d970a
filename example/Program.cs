/*
 * Prints resource texts read by property, by format string and by key through the resource
 * manager, then one more after switching the culture to de-DE.
 */
namespace Example {
    using System;
    using System.Globalization;
    using ClassicAssist.Shared.Resources;
    
    public static class Program {
        
        public static void Main() {
            Console.WriteLine(Strings.Abilities);
            Console.WriteLine(Strings.Ability_not_set___);
            // The tests expect this to print "Dress agent is now on".
            Console.WriteLine(string.Format(Strings._0__agent_is_now__1_, "Dress", "on"));
            Console.WriteLine(Strings.ResourceManager.GetString("Unknown alias \"{0}\"."));
            Strings.Culture = CultureInfo.GetCultureInfo("de-DE");
            Console.WriteLine("de-DE: " + Strings.Abilities_Gump);
        }
    }
}
