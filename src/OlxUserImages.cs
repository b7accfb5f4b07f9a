/*
 * Declares an empty class; its instances carry no data of their own.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
	}
}
