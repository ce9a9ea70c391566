using UnityEngine;
using UnityEngine.Networking;

namespace MIVEFEN.Rater
{
	/// <summary>
	/// Outcome of a request to show the rating prompt; only Ok means the prompt was shown, every
	/// other value names why it was not.
	/// </summary>
	public enum RaterShowResult
	{
		Ok,
        /// <summary>
        /// The prompt was already shown, so this request is refused.
        /// </summary>
        AlreadyShown,
		InactiveTrigger,        // Attempt to call Show() with a trigger that doesn't exist or isn't active in config
		AlreadyRated,           // Already rated in this and previous versions, unless rerateForNewVersion is set to true
		IsNotEnabled,           // Attempt to call Show() when Rater is disabled in config
		ConditionsNotSatisfied, // Attempt to call Show() when conditions are not satisfied. Check contitions in config or GetDebugString() for more info. 
		ConfigBeingDownloaded,  // Config is being downloaded. Did you call Show() before OnConfigReady?
		WindowNotReady,         // Didn't receive OnRaterWindowReady
		SkippedTooManyTimes,    // Skipped too many times, won't bother this time
		NoConnection,           // Connection to server lost. Try again later
	}
}
