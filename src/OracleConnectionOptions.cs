/*
 * Another empty options type; its only member is a parameterless constructor.
 */
namespace ELVENEX.Options.Common
{
    public class OracleConnectionOptions
    {
        public OracleConnectionOptions() { }
    }
}
