namespace Veldetec.GALNEREL.Common.Interfaces.UI
{
    /// <summary>
    /// Event arguments which arrives when <c>StatusBar</c> should be updated.
    /// </summary>
    public class StatusBarEventArgs
    {
        /// <summary>
        /// Determines whether the indexes (word, sentence, etc.) should be shown in <c>StatusBar</c>.
        /// </summary>
        private bool _showIndexesInStatusBar;
        /// <summary>
        /// The backing field defaults to false, so indexes stay hidden unless the sender sets this
        /// explicitly.
        /// </summary>
        public bool ShowIndexesInStatusBar
        {
            get { return _showIndexesInStatusBar; }
            set { _showIndexesInStatusBar = value; }
        }
    }
}
