/*
 * Runs the database upgrade step for the given version number.
 */
namespace EmailFiler.Functions
{
    class UpgradeFunctions
    {
        public static void UpgradePath(int iVersionNo)
        {
            DatabaseFunctions.DatabaseUpgrades(iVersionNo);
        }
    }
}
