/*
 * Holds one recovery status and folds further statuses into it, so the results of several checks
 * can be merged into one verdict. Each pair of states combines the same way in either order, but a
 * sequence of CombineWith calls can depend on its order: starting from Correct, Recoverable then
 * NotRecoverable then AlreadyRecovered gives PartiallyRecoverable, while NotRecoverable then
 * AlreadyRecovered then Recoverable gives Recoverable.
 */
namespace FifaLibrary09
{
    public class RecoverableState
    {
        public enum Values
        {
            NotRecoverable,
            PartiallyRecoverable,
            Recoverable,
            AlreadyRecovered,
            Correct
        };

        /// <summary>
        /// Public and mutable; both CombineWith overloads overwrite it in place.
        /// </summary>
        public Values value;

        public RecoverableState(Values initialValue)
        {
            value = initialValue;
        }

        /// <summary>
        /// Overwrites this state with the combined result and also returns it.
        /// </summary>
        public Values CombineWith(RecoverableState otherState)
        {
            value = Combine(value, otherState.value);
            return value;
        }

        public Values CombineWith(Values otherStateValue)
        {
            value = Combine(value, otherStateValue);
            return value;
        }

        /// <summary>
        /// False for NotRecoverable, AlreadyRecovered and Correct.
        /// </summary>
        public bool CanRecover()
        {
            return value == Values.Recoverable || value == Values.PartiallyRecoverable;
        }

        /// <summary>
        /// The order of the two states does not change the result. For example,
        /// Combine(NotRecoverable, Correct) and Combine(Correct, NotRecoverable) both give
        /// NotRecoverable.
        /// </summary>
        private static Values Combine(Values firstState, Values secondState)
        {
            switch (firstState)
            {
                // Correct is neutral: the other state passes through unchanged.
                case Values.Correct:
                    return secondState;
                // Recoverable becomes PartiallyRecoverable once anything not fully recoverable is
                // mixed in; otherwise it stays Recoverable.
                case Values.Recoverable:
                    switch (secondState)
                    {
                        case Values.PartiallyRecoverable:
                        case Values.NotRecoverable:
                            return Values.PartiallyRecoverable;
                        case Values.Correct:
                        case Values.AlreadyRecovered:
                        case Values.Recoverable:
                            return Values.Recoverable;
                        default:
                            return firstState;
                    }
                // A NotRecoverable first state combined with Correct or NotRecoverable stays
                // NotRecoverable.
                case Values.NotRecoverable:
                    switch (secondState)
                    {
                        case Values.PartiallyRecoverable:
                        case Values.Recoverable:
                            return Values.PartiallyRecoverable;
                        case Values.Correct:
                        case Values.NotRecoverable:
                            return Values.NotRecoverable;
                        case Values.AlreadyRecovered:
                            return Values.AlreadyRecovered;
                        default:
                            return firstState;
                    }
                // PartiallyRecoverable absorbs every other value.
                case Values.PartiallyRecoverable:
                    return Values.PartiallyRecoverable;
                // AlreadyRecovered gives way to Recoverable and PartiallyRecoverable, but outranks
                // Correct and NotRecoverable.
                case Values.AlreadyRecovered:
                    switch (secondState)
                    {
                        case Values.PartiallyRecoverable:
                            return Values.PartiallyRecoverable;
                        case Values.Recoverable:
                            return Values.Recoverable;
                        case Values.Correct:
                        case Values.NotRecoverable:
                        case Values.AlreadyRecovered:
                            return Values.AlreadyRecovered;
                        default:
                            return firstState;
                    }
            }
            // Reached only for numbers outside the enum, such as a cast integer; the first state
            // is then kept.
            return firstState;
        }

    }
}
