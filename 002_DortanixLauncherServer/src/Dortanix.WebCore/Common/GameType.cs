/*
 * Classifies a game as public, test or development; zero means Unknown.
 */
namespace Dortanix.WebCore.Common
{
	public enum GameType
	{
		Unknown = 0,
		Public = 1,
		Test = 2,
		Development = 3
	}
}
