/*
 * Sets up central ID allocation in SQL Server in three scripts. A CentralIds table is created, one
 * counter per known table is seeded from that table's current maximum id, and a GetNextId
 * procedure hands out the next number. Each script checks for its objects first, so rerunning it
 * on an initialized database adds nothing.
 */
using Classic.Models;

namespace Classic._Utils
{
    public static class DatabaseInitializer
    {
        public static void EnsureDatabaseObjects(DatabaseContext context)
        {
            var createCentralIds = @"
IF NOT EXISTS (SELECT * FROM sys.tables WHERE name = 'CentralIds')
BEGIN
    CREATE TABLE CentralIds (
        TableName NVARCHAR(50) PRIMARY KEY,
        LastId DECIMAL(18,0) NOT NULL
    );
END";
            context.Database.ExecuteSqlCommand(createCentralIds);

            // Depends on the CentralIds table created above. Each counter starts at MAX(id), or 0
            // for an empty table: if tbl_factor's largest id is 120, LastId becomes 120 and the
            // first GetNextId returns 121. Existing counters are not re-seeded.
            var initializeCentralIds = @"
IF NOT EXISTS (SELECT * FROM CentralIds WHERE TableName = 'tbl_factor_item')
BEGIN
    INSERT INTO CentralIds (TableName, LastId)
    VALUES ('tbl_factor_item', ISNULL((SELECT MAX(id_tbl_faktor_item) FROM tbl_factor_item),0));
END

IF NOT EXISTS (SELECT * FROM CentralIds WHERE TableName = 'tbl_factor')
BEGIN
    INSERT INTO CentralIds (TableName, LastId)
    VALUES ('tbl_factor', ISNULL((SELECT MAX(id_tbl_factor) FROM tbl_factor),0));
END

IF NOT EXISTS (SELECT * FROM CentralIds WHERE TableName = 'tbl_hesab')
BEGIN
    INSERT INTO CentralIds (TableName, LastId)
    VALUES ('tbl_hesab', ISNULL((SELECT MAX(id_yekta_tbl_hesab) FROM tbl_hesab),0));
END
";
            context.Database.ExecuteSqlCommand(initializeCentralIds);

            // Wrapped in EXEC because CREATE PROCEDURE must start its own batch. UPDLOCK holds the
            // counter row until COMMIT, so concurrent callers get distinct numbers. An unknown
            // table name gets a new row at 0, so its first id is 1.
            var createProcedureNextId = @"
IF OBJECT_ID('GetNextId', 'P') IS NULL
BEGIN
    EXEC('
        CREATE PROCEDURE GetNextId
            @TableName NVARCHAR(50),
            @NextId DECIMAL(18,0) OUTPUT
        AS
        BEGIN
            SET NOCOUNT ON;

            BEGIN TRAN;

            DECLARE @CurrentId DECIMAL(18,0);

            -- قفل رکورد برای جلوگیری از همزمانی
            SELECT @CurrentId = LastId
            FROM CentralIds WITH (UPDLOCK, ROWLOCK)
            WHERE TableName = @TableName;

            IF @CurrentId IS NULL
            BEGIN
                INSERT INTO CentralIds (TableName, LastId) VALUES (@TableName, 0);
                SET @CurrentId = 0;
            END

            -- افزایش یک واحد
            SET @CurrentId = @CurrentId + 1;

            UPDATE CentralIds
            SET LastId = @CurrentId
            WHERE TableName = @TableName;

            SET @NextId = @CurrentId;

            COMMIT TRAN;
        END
    ')
END
";
            context.Database.ExecuteSqlCommand(createProcedureNextId);
        }
    }
}
