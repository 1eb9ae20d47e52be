/*
 * Checks that RecoverableState.CombineWith gives the same result whichever value comes first, for
 * the listed pairs, and that only Recoverable and PartiallyRecoverable can recover. For example,
 * combining Recoverable with NotRecoverable gives PartiallyRecoverable.
 */
using FifaLibrary09;
using Xunit;
using V = FifaLibrary09.RecoverableState.Values;

namespace Tests
{
    public class RecoverableStateTests
    {
        [Theory]
        [InlineData(V.NotRecoverable, V.Correct, V.NotRecoverable)]
        [InlineData(V.NotRecoverable, V.NotRecoverable, V.NotRecoverable)]
        [InlineData(V.Recoverable, V.NotRecoverable, V.PartiallyRecoverable)]
        [InlineData(V.NotRecoverable, V.AlreadyRecovered, V.AlreadyRecovered)]
        [InlineData(V.PartiallyRecoverable, V.Correct, V.PartiallyRecoverable)]
        [InlineData(V.AlreadyRecovered, V.Recoverable, V.Recoverable)]
        public void CombineGivesTheSameResultInEitherOrder(V first, V second, V result)
        {
            RecoverableState state = new RecoverableState(first);
            // CombineWith both returns the combined value and stores it in the state's value.
            Assert.Equal(result, state.CombineWith(new RecoverableState(second)));
            Assert.Equal(result, state.value);
            // The reverse order passes the enum value itself rather than a RecoverableState.
            Assert.Equal(result, new RecoverableState(second).CombineWith(first));
        }

        [Fact]
        public void OnlyRecoverableAndPartialCanRecover()
        {
            Assert.True(new RecoverableState(V.Recoverable).CanRecover());
            Assert.True(new RecoverableState(V.PartiallyRecoverable).CanRecover());
            Assert.False(new RecoverableState(V.AlreadyRecovered).CanRecover());
            Assert.False(new RecoverableState(V.Correct).CanRecover());
            Assert.False(new RecoverableState(V.NotRecoverable).CanRecover());
        }
    }
}
