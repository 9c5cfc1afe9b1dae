using Carbon.Attributes;
using Carbon.Core;

namespace Carbon.Online.Chat
{
    /// <summary>
    /// Chat message format strings used for lobby and ability callout messages. Their placeholder
    /// arguments are supplied by the code that formats them.
    /// </summary>
    [AttributeType(false)]
    public class ChatInfoAttributes : ObjectBase
    {
        /// <summary>
        /// the format string to use when sending an ability callout chat message
        /// </summary>
        [PropertyMetadata(true, "Ability Callout Available Format", "", "the format string to use when sending an ability callout chat message")]
        public string AbilityCalloutAvailableFormat { get; set; }

        /// <summary>
        ///  the format string to use when sending an ability callout chat message when on cooldown
        /// </summary>
        [PropertyMetadata(true, "Ability Callout On Cooldown Format", "", "the format string to use when sending an ability callout chat message when on cooldown")]
        public string AbilityCalloutOnCooldownFormat { get; set; }

        /// <summary>
        /// the format string to use when sending an ability callout chat message when it is unavailable
        /// </summary>
        [PropertyMetadata(true, "Ability Callout Unavailable Format", "", "the format string to use when sending an ability callout chat message when it is unavailable")]
        public string AbilityCalloutUnvailableFormat { get; set; }

        /// <summary>
        /// the format string to use when there are too many players
        /// </summary>
        [PropertyMetadata(true, "Too Many Players Format", "", "the format string to use when there are too many players")]
        public string TooManyPlayersFormat { get; set; }

        /// <summary>
        /// the format string to use when there are not enough player slots for all the commanders in a lobby
        /// </summary>
        [PropertyMetadata(true, "Not Enough Player Slots Format", "", "the format string to use when there are not enough player slots for all the commanders in a lobby")]
        public string NotEnoughPlayerSlotsFormat { get; set; }

        /// <summary>
        /// the format string for counting down in the lobby
        /// </summary>
        [PropertyMetadata(true, "Countdown Format", "", "the format string for counting down in the lobby")]
        public string CountdownFormat { get; set; }

        /// <summary>
        /// The four countdown messages cover starting, ticking, finishing and cancelling the lobby
        /// countdown.
        /// </summary>
        [PropertyMetadata(true, "Countdown Finished Format", "", "")]
        public string CountdownFinishedFormat { get; set; }

        [PropertyMetadata(true, "Countdown Cancelled Format", "", "")]
        public string CountdownCancelledFormat { get; set; }

        [PropertyMetadata(true, "Countdown Started Format", "", "")]
        public string CountdownStartedFormat { get; set; }

        /// <summary>
        /// Format used for system messages in chat.
        /// </summary>
        [PropertyMetadata(true, "System Chat Message Format", "", "")]
        public string SystemChatMessageFormat { get; set; }

        /// <summary>
        /// The last three formats cover lobby membership changes and a change of host.
        /// </summary>
        [PropertyMetadata(true, "Player Left Lobby Format", "", "")]
        public string PlayerLeftLobbyFormat { get; set; }

        [PropertyMetadata(true, "Player Joined Lobby Format", "", "")]
        public string PlayerJoinedLobbyFormat { get; set; }

        [PropertyMetadata(true, "New Lobby Host Format", "", "")]
        public string NewLobbyHostFormat { get; set; }
    }
}
