// Stand-in for the game engine's Carbon.Simulation types: a plain replacement holding only the
// members that Carbon.Online uses, so the library builds and runs without the engine.
using Carbon.Attributes;
using Carbon.Online.Inventory;

namespace Carbon.Simulation
{
    /// <summary>
    /// Base of the game's own statistics.
    /// </summary>
    public class StatAttributesBase : ObjectBase
    {
    }
}

namespace Carbon.Simulation.Data
{
    /// <summary>
    /// A faction, tagged with the profile category member that stands for it.
    /// </summary>
    public class FactionAttributes : ObjectBase
    {
        public FactionAttributes()
        {
            ProfileItemCategoryTagValue = Reference.GetEmptyReference<ProfileItemCategoryMemberAttributes>();
        }

        public Reference<ProfileItemCategoryMemberAttributes> ProfileItemCategoryTagValue { get; set; }
    }

    /// <summary>
    /// A unit or commander of a faction, linked back to the profile item that wraps it.
    /// </summary>
    public class RosterItemAttributes : ObjectBase
    {
        public FactionAttributes Faction { get; set; }

        public ProfileRosterItemAttributes ProfileRosterItem { get; set; }
    }

    /// <summary>
    /// A flag that turns a feature on or off.
    /// </summary>
    public class FeatureFlagAttributes : ObjectBase
    {
    }

    /// <summary>
    /// A gameplay tag.
    /// </summary>
    public class Tag : ObjectBase
    {
    }

    /// <summary>
    /// A unit ability.
    /// </summary>
    public class AbilityAttributes : ObjectBase
    {
    }

    /// <summary>
    /// A game mode.
    /// </summary>
    public class GameModeDefinitionAttribute : ObjectBase
    {
    }

    /// <summary>
    /// A setting of a game mode.
    /// </summary>
    public class GameModeDefinitionConfigAttribute : ObjectBase
    {
    }

    /// <summary>
    /// A value a game mode setting may take.
    /// </summary>
    public class GameModeDefinitionConfigValueAttribute : ObjectBase
    {
    }

    /// <summary>
    /// The units a player brings into a match.
    /// </summary>
    public class PlayerLoadoutRoster
    {
        public static readonly PlayerLoadoutRoster kEmptyRoster = new PlayerLoadoutRoster();

        public static PlayerLoadoutRoster CreateFrom(PlayerLoadoutRoster template)
        {
            return new PlayerLoadoutRoster();
        }
    }
}
