// Stand-in for the game engine's Carbon.Network types: plain, empty replacements for the types
// that Carbon.Online names, so the library builds without the engine's network layer.
namespace Carbon.Network
{
    /// <summary>
    /// The engine's network instance.
    /// </summary>
    public interface INetworkService
    {
    }

    /// <summary>
    /// Identifies a player on the network.
    /// </summary>
    public struct NetworkPlayerID
    {
    }

    /// <summary>
    /// Raised when a chat message arrives in a player group.
    /// </summary>
    public delegate void PlayerGroupPlayerChatHandler();

    /// <summary>
    /// The kind of a chat message.
    /// </summary>
    public enum PlayerChatType
    {
    }

    /// <summary>
    /// A group of networked players.
    /// </summary>
    public interface IPlayerGroupProxy
    {
    }
}
