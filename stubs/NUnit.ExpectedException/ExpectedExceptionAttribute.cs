// Stand-in for NUnit 2's NUnit.Framework.ExpectedExceptionAttribute, which NUnit 3 (the NUnit
// served on NuGet) dropped: the test passes only when it throws exactly the expected type.
using System;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;
using NUnit.Framework.Internal.Commands;

namespace NUnit.Framework
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
  public class ExpectedExceptionAttribute : NUnitAttribute, IWrapTestMethod
  {
    private readonly Type _expectedException;

    /// <summary>
    /// Only the exception type can be given here, unlike NUnit 2's attribute, which also has a
    /// parameterless form for any exception and named settings for the expected message.
    /// </summary>
    public ExpectedExceptionAttribute(Type exceptionType)
    {
      _expectedException = exceptionType;
    }

    public TestCommand Wrap(TestCommand command)
    {
      return new ExpectedExceptionCommand(command, _expectedException);
    }

    private sealed class ExpectedExceptionCommand : DelegatingTestCommand
    {
      private readonly Type _expectedException;

      public ExpectedExceptionCommand(TestCommand innerCommand, Type expectedException)
        : base(innerCommand)
      {
        _expectedException = expectedException;
      }

      public override TestResult Execute(TestExecutionContext context)
      {
        Type caught = null;

        try
        {
          innerCommand.Execute(context);
        }
        catch (Exception ex)
        {
          caught = (ex is NUnitException && ex.InnerException != null ? ex.InnerException : ex).GetType();
        }

        if (caught == _expectedException)
        {
          context.CurrentResult.SetResult(ResultState.Success);
        }
        else if (caught != null)
        {
          context.CurrentResult.SetResult(ResultState.Failure,
            string.Format("An unexpected exception type was thrown: expected {0} but was {1}", _expectedException, caught));
        }
        else
        {
          context.CurrentResult.SetResult(ResultState.Failure,
            string.Format("{0} was expected", _expectedException));
        }

        return context.CurrentResult;
      }
    }
  }
}
