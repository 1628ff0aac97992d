namespace Jalrora.Core
{
    /// <summary>
    /// Arguments holding the success, failure and completion callbacks.
    /// </summary>
    internal sealed class ConditionConverter : VALMEBEX.Dynamic
    {
        /// <summary>
        /// The success, failure and completion callbacks take different argument types:
        /// MenuItemScope, TextFileStack and PartitionStack.
        /// </summary>
        private Callback<MenuItemScope> onSuccess;
        private Callback<TextFileStack> onFailure;
        private Callback<PartitionStack> onComplete;

        /// <summary>
        ///  constructor
        /// </summary>
        public ConditionConverter()
        {
        }

        /// <summary>
        /// On success callback.
        /// </summary>
        public Callback<MenuItemScope> OnSuccess
        {
            get
            {
                return onSuccess;
            }

            set
            {
                onSuccess = value;
            }
        }

        /// <summary>
        /// On failure callback.
        /// </summary>
        public Callback<TextFileStack> OnFailure
        {
            get
            {
                return onFailure;
            }

            set
            {
                onFailure = value;
            }
        }

        /// <summary>
        /// On complete callback.
        /// </summary>
        public Callback<PartitionStack> OnComplete
        {
            get
            {
                return onComplete;
            }

            set
            {
                onComplete = value;
            }
        }
    }
}
