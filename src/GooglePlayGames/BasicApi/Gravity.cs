using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi {
    /// <summary>
    /// A GravityEnum class that contains all the possible values to pass
    /// when setting the gravity for popups.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// Position popups at the top.
        /// </summary>
        TOP = 48,

        /// <summary>
        /// Position popups at the bottom.
        /// </summary>
        BOTTOM = 80,

        /// <summary>
        /// Position popups at the left.
        /// </summary>
        LEFT = 3,

        /// <summary>
        /// Position popups at the right.
        /// </summary>
        RIGHT = 5,

        /// <summary>
        /// Position popups in the center horizontally.
        /// </summary>
        CENTER_HORIZONTAL = 1,
    }
}
