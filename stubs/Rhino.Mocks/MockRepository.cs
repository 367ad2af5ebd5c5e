// Stand-in for Rhino Mocks, which no package registry here serves. It holds only the members that
// the contract suites call and hands the recording and checking of calls on to NSubstitute.
using System;
using NSubstitute;
using NSubstitute.ReceivedExtensions;

namespace Rhino.Mocks
{
    /// <summary>
    /// Creates test doubles that record every call made on them.
    /// </summary>
    public static class MockRepository
    {
        public static T GenerateStub<T>() where T : class
        {
            return Substitute.For<T>();
        }

        public static T GenerateMock<T>() where T : class
        {
            return Substitute.For<T>();
        }
    }

    /// <summary>
    /// Argument constraints used inside the call passed to AssertWasCalled.
    /// </summary>
    public static class Arg<T>
    {
        public static ArgumentConstraints<T> Is
        {
            get { return new ArgumentConstraints<T>(); }
        }
    }

    /// <summary>
    /// The constraints that an argument of type T can be checked against.
    /// </summary>
    public class ArgumentConstraints<T>
    {
        /// <summary>
        /// Matches any value of the argument.
        /// </summary>
        public T Anything
        {
            get { return NSubstitute.Arg.Any<T>(); }
        }
    }

    /// <summary>
    /// Options of a checked call; a call checked without options must have been made exactly once.
    /// </summary>
    public class MethodOptions
    {
        internal Quantity Quantity = Quantity.Exactly(1);

        public MethodOptions Repeat
        {
            get { return this; }
        }

        public MethodOptions AtLeastOnce()
        {
            Quantity = Quantity.AtLeastOne();
            return this;
        }
    }

    /// <summary>
    /// Checks made on a double after the code under test has run.
    /// </summary>
    public static class MockExtensions
    {
        /// <summary>
        /// Fails unless the call made in <paramref name="action"/> was received with matching arguments
        /// as often as the options ask.
        /// </summary>
        public static void AssertWasCalled<T>(this T mock, Action<T> action, Action<MethodOptions> setupConstraints) where T : class
        {
            var options = new MethodOptions();
            setupConstraints(options);
            action(mock.Received(options.Quantity));
        }
    }
}
