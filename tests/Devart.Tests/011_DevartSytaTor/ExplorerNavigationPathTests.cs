/*
 * Checks how an ExplorerNavigationPath keeps its list of next-path branches: setting, adding and
 * removing by index, and reading them back.
 */
using Devart.SytaTor.Integration;
using Xunit;

namespace Devart.Tests.Integration
{
    public class ExplorerNavigationPathTests
    {
        [Fact]
        public void BranchesAreSetAddedAndRemovedByIndexWithIndexesPastTheEndTolerated()
        {
            var path = new ExplorerNavigationPath();
            var first = new ExplorerNavigationPath { PathValue = "first" };
            var second = new ExplorerNavigationPath { PathValue = "second" };
            var third = new ExplorerNavigationPath { PathValue = "third" };

            // Trace: NextPath gives [first]. Index 5 is past the end, so second is appended:
            // [first, second]. Index 0 replaces: [third, second]. Add gives [third, second,
            // first]. Removing 9 changes nothing.
            path.NextPath = first;
            path.SetNextPath(5, second);
            path.SetNextPath(0, third);
            path.AddNextPath(first);
            path.RemoveNextPath(9);

            Assert.Equal(3, path.GetPathesCount());
            Assert.Same(third, path.NextPath);
            Assert.Same(second, path.GetNextPath(1));
            // An index equal to the count reads as null and does not throw.
            Assert.Null(path.GetNextPath(3));

            path.RemoveNextPath(0);
            Assert.Same(second, path.NextPath);
            Assert.Same(first, path.GetNextPath(1));

            // The setter has no effect here; the property still reads false.
            path.IsRegexp = true;
            Assert.False(path.IsRegexp);
        }
    }
}
