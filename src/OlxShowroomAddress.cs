/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
	}
}
