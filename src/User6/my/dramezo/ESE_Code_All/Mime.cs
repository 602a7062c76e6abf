/*
 * Empty class that message headers and message info hold as their MIME object.
 */
namespace dramezo
{
    public class Mime
    {
    }
}
