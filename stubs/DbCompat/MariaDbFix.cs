// Stand-in for SQL Server (MariaDB here): MySql.Data 6.9.x reads the server's collation list with
// SHOW COLLATION, which on MariaDB >= 10.10 has rows with NULL ids and names utf8 "utf8mb3".
using System.Collections.Generic;
using System.Reflection.Emit;
using HarmonyLib;
using MySql.Data.MySqlClient;

namespace DbCompat
{
    public static class MariaDbFix
    {
        const string CollationQuery = "SELECT ID AS id, REPLACE(CHARACTER_SET_NAME, 'utf8mb3', 'utf8') AS charset " +
            "FROM information_schema.COLLATIONS WHERE ID IS NOT NULL";
        static readonly object Gate = new object();
        static bool applied;

        /// <summary>Patches MySql.Data's Driver.LoadCharacterSets; call before the first MySqlConnection.Open. Idempotent.</summary>
        public static void Apply()
        {
            lock (Gate)
            {
                if (applied) return;
                var driver = typeof(MySqlConnection).Assembly.GetType("MySql.Data.MySqlClient.Driver", true);
                var target = AccessTools.Method(driver, "LoadCharacterSets");
                new Harmony("DbCompat.MariaDbFix").Patch(target, transpiler: new HarmonyMethod(typeof(MariaDbFix), nameof(Transpiler)));
                applied = true;
            }
        }

        static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> code)
        {
            foreach (var ci in code)
            {
                if (ci.opcode == OpCodes.Ldstr && ci.operand as string == "SHOW COLLATION")
                    ci.operand = CollationQuery;
                yield return ci;
            }
        }
    }
}
