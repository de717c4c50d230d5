/*
 * Two logging modes, Error and Information.
 */
namespace Aw.MTDownloader
{
	public enum LogMode
	{
		Error,
		Information
	}
}
