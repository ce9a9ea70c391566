/*
 * Mutable static counters for sessions, games, balance and winning streak, readable from anywhere.
 */
using MIVEFEN.Rater.Controller;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace MIVEFEN.Rater.Example
{
    public static class SessionInfo
    {
        public static int Session = 0;
		public static int GameCounter = 0;
		/// <summary>
		/// Starts at zero like the others, since unset static ints default to zero.
		/// </summary>
		public static int GameBalance;
		public static int WonInARow = 0;
    }
}
