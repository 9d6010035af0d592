/*
 * Event visibility values, numbered explicitly from 1, so none is zero.
 */
namespace GooglePlayGames.BasicApi.Events
{
    public enum EventVisibility
    {
        Hidden = 1,
        Revealed = 2,
    }
}
