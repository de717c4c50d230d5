/*
 * Delegate type that fetches a resource object by resx name, key and culture.
 */
using System.Globalization;

namespace Aw.Evderix.Edu.Localization.Localization
{
	public delegate object GetResourceHandler(string resxName, string key, CultureInfo culture);
}
