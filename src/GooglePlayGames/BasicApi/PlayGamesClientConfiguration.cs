using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames.BasicApi
{
    // Invitation received
    public delegate void InvitationReceivedDelegate(Invitation invitation,
                                                    bool shouldAutoAccept);
}
