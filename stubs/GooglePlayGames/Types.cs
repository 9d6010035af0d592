// Stand-ins for the Google Play Games types that src/GooglePlayGames names: declared only, since
// nothing calls a member of them.
namespace GooglePlayGames.BasicApi
{
	public enum ResponseStatus
	{
	}
}

namespace GooglePlayGames.BasicApi.Events
{
	public interface IEvent
	{
	}
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class TurnBasedMatch
	{
	}

	public class Invitation
	{
	}
}

namespace GooglePlayGames.BasicApi.Nearby
{
	public class EndpointDetails
	{
	}
}
