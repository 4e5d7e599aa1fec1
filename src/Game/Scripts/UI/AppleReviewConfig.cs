using System.Collections.Generic;

namespace Game.Scripts.UI
{
    /// <summary>
    /// The review setting read by LoginPanel: per app version, whether it is under review.
    /// </summary>
    public class AppleReviewConfig
    {
        public List<AppleReviewItem> reviewing;
    }

    public class AppleReviewItem
    {
        public bool reviewing;
        public int versionCode;
    }
}
