/*
 * Exposes an AppResources instance through a settable property, giving callers an object through
 * which to reach the localized strings.
 */
namespace Localization
{
    public class LocalizedStrings
    {
        public LocalizedStrings()
        {

        }
        /// <summary>
        /// AppResources has only static members, so this instance carries no state of its own.
        /// </summary>
        private AppResources localizedResources = new AppResources();

        public AppResources LocalizedResources { get { return localizedResources; } set { localizedResources = value; } }
    }
}
