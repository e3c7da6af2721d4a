using Xunit;
namespace Devart.Tests.Programs
{
  public class Probe
  {
    [Fact]
    public void Runs() { Assert.Equal(2, 1 + 1); }
  }
}
