/*
 * Declares an empty options type exposing only a parameterless constructor.
 */
namespace ELVENEX.Options.Common
{
    public class AccessConnectionOptions
    {
        public AccessConnectionOptions() { }
    }
}
