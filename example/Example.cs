/*
 * Runs the parser on two inline JSON samples and prints the active-member count and the key
 * listing.
 */
#:project ../src/DataParser.csproj
using DataParser;

var parser = new DropBoxUserParser();
Console.WriteLine(parser.GetActiveUserCount("""{"members":[{"profile":{"status":{".tag":"active"}}},{"profile":{"status":{".tag":"invited"}}}]}"""));
Console.WriteLine(parser.GetNodeInformation("""[{"id":"1","name":"Ann"},{"id":"2"}]"""));
