// Stand-in for Xceed Zip for .NET, a commercial library that no registry here serves: the form only
// creates a ZipEvents object, so the class is empty.
namespace Xceed.Zip;

public class ZipEvents
{
}
