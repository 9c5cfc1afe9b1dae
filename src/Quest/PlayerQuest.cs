using Carbon.Attributes;
using Carbon.Online.Inventory;

namespace Carbon.Online.Quest
{
    /// <summary>
    /// Decides whether a game moves a quest forward by exactly one or by the amount of a statistic
    /// gathered in that game.
    /// </summary>
    public enum QuestProgressionType
    {
        IncrementOncePerGame,       // Quest progression will be incremented by one if a player participates in a game of quest type.
        IncrementByStatFromGame     // Quest progression will be incremented by statistic results incremented over the course of a game.
    }

    /// <summary>
    /// The kind of in-game event a quest counts.
    /// </summary>
    public enum QuestSpecialStateType
    {
        BuildEntity,
        KillEntity,
        UseAbility,
        KillEntityByRosterItem
    }
}
