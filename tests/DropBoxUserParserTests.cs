/*
 * Unit tests fix the parser's outputs on small inline JSON: the active-member count and the
 * comma-prefixed key list.
 */
using Xunit;
namespace DataParser.Tests
{
    public class DropBoxUserParserTests
    {
        DropBoxUserParser parser = new DropBoxUserParser();

        [Fact]
        public void CountsOnlyActiveMembers()
        {
            string json = """{"members":[{"profile":{"status":{".tag":"active"}}},{"profile":{"status":{".tag":"invited"}}},{"profile":{"status":{".tag":"active"}}}]}""";
            Assert.Equal(2, parser.GetActiveUserCount(json));
        }

        [Fact]
        public void CountIsZeroWhenMembersProfileOrStatusIsMissing()
        {
            Assert.Equal(0, parser.GetActiveUserCount("{}"));
            // One member with no profile makes the whole count zero, even though another member is
            // active.
            Assert.Equal(0, parser.GetActiveUserCount("""{"members":[{"profile":{"status":{".tag":"active"}}},{}]}"""));
        }

        [Fact]
        public void ListsEveryKeyAfterAComma()
        {
            // Keys from every object are listed in order, each after a comma, and repeated keys
            // such as id are kept.
            Assert.Equal(",id,name,id", parser.GetNodeInformation("""[{"id":"1","name":"Ann"},{"id":"2"}]"""));
        }
    }
}
