/*
 * Defines matchmaking value types: a team record holding an MMR and a dictionary of lobby members
 * keyed by string, and a member record with its ID, MMR, playlist and loadout roster. Both structs
 * start their MMR at the -1 sentinel from AutomatchConstants and compare through hand-written
 * Equals and ==/!= operators.
 */
using System;
using System.Collections.Generic;
using Carbon.Core;
using Carbon.Core.Collections;
using Carbon.Core.Utilities;
using Carbon.Network;
using Carbon.Online.Statistics;
using Carbon.Simulation.Data;

namespace Carbon.Online.MatchMaking
{
    /// <summary>
    /// Sentinel values: -1 marks a player count or MMR that is not yet known, and the constructors
    /// below use kInvalidMMR as the starting MMR.
    /// </summary>
    public class AutomatchConstants
    {
        public const int kInvalidPlayerCount = -1;
        public const int kInvalidMMR = -1;
    }

    public struct AutomatchTeamInfo : IEquatable<AutomatchTeamInfo>
    {
        /// <summary>
        /// Shared placeholder team with ID -1; its constructor allocates a dictionary, so every
        /// copy of this struct points at that one dictionary.
        /// </summary>
        public static readonly AutomatchTeamInfo kEmptyTeamInfo = new AutomatchTeamInfo(-1);

        public int TeamID;
        public int MMR;

        Dictionary<string , AutomatchLobbyMember> mMembers;

        public AutomatchTeamInfo(int teamID)
        {
            this.TeamID = teamID;
            this.MMR = AutomatchConstants.kInvalidMMR;
            this.mMembers = new Dictionary<string, AutomatchLobbyMember>();
        }

        public int PlayerCount
        {
            // A default-constructed struct has a null dictionary; this reports 0 for it without
            // allocating, unlike Members.
            get
            {
                if (mMembers == null)
                {
                    return 0;
                }

                return Members.Count;
            }
        }

        public Dictionary<string,AutomatchLobbyMember> Members
        {
            // Creates the dictionary on first read when it is null; because this is a struct, the
            // new dictionary is stored only in the instance the getter was called on.
            get
            {
                if (mMembers == null)
                {
                    mMembers = new Dictionary<string, AutomatchLobbyMember>();
                }

                return mMembers;
            }

            set
            {
                mMembers = value;
            }
        }

        /// <summary>
        /// Members are compared by reference, not by content: two teams with the same players in
        /// separate dictionaries are unequal, while copies of one struct are equal.
        /// </summary>
        public bool Equals(AutomatchTeamInfo other)
        {
            return this.PlayerCount == other.PlayerCount
                   && TeamID == other.TeamID
                   && MMR == other.MMR
                   && mMembers == other.mMembers;
        }

        public static bool operator == (AutomatchTeamInfo lhs, AutomatchTeamInfo rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator != (AutomatchTeamInfo lhs, AutomatchTeamInfo rhs)
        {
            return !(lhs == rhs);
        }
    }

    public struct AutomatchLobbyMember : IEquatable<AutomatchLobbyMember>
    {
        public string ID;
        public int MMR;
        public string Playlist;

        public PlayerLoadoutRoster playerLoadoutRoster;

        public AutomatchLobbyMember(string id)
        {
            ID = id;
            MMR = AutomatchConstants.kInvalidMMR;
            Playlist = string.Empty;
            playerLoadoutRoster = PlayerLoadoutRoster.CreateFrom(PlayerLoadoutRoster.kEmptyRoster);
        }

        /// <summary>
        /// Equality covers ID, MMR and Playlist only; two members with different loadout rosters
        /// still compare equal.
        /// </summary>
        public bool Equals(AutomatchLobbyMember other)
        {
            return ID == other.ID
                && MMR == other.MMR
                && Playlist == other.Playlist;
        }

        public static bool operator == (AutomatchLobbyMember lhs, AutomatchLobbyMember rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator != (AutomatchLobbyMember lhs, AutomatchLobbyMember rhs)
        {
            return !(lhs == rhs);
        }
    }
}
