/*
 * Declares an empty options type with only a parameterless constructor.
 */
namespace ELVENEX.Options.Common
{
    public class MySqlConnectionOptions
    {
        public MySqlConnectionOptions() { }
    }
}
