/*
 * Defines the Entity Framework 6 context that the program uses to query and save its data. It
 * binds to the connection string named DatabaseContext, exposes one DbSet per entity type, and
 * describes the database shape in OnModelCreating. Creating an instance registers a
 * migrate-to-latest initializer, so the first use of the context applies any pending migrations
 * from Migrations.Configuration before queries run. OnModelCreating adds two kinds of rules on top
 * of EF's conventions: decimal precision and scale for many numeric columns, and required
 * one-to-many links. Most of those links attach an entity to tbl_sale_mali through an
 * id_tbl_sale_mali_FK column. Any change to a set, a precision or a link alters the model that
 * migrations are compared against.
 */
namespace Classic.Models
{
    using System.Data.Entity;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Silences a code-analysis rule about how many types one class depends on; a context that
    /// names every entity type depends on all of them. Only analysis tools read this attribute, and
    /// it has no effect when the program runs.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<Pending>")]

    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF take the connection string whose name is exactly
        /// DatabaseContext from the application configuration. If no such entry exists, EF raises
        /// an error rather than falling back to a database chosen by convention, so renaming the
        /// entry means changing this string as well.
        /// </summary>
        public DatabaseContext()
            : base("name=DatabaseContext")
        {
            // SetInitializer is static, so this registration applies to every DatabaseContext
            // instance and is repeated each time one is constructed.
            // MigrateDatabaseToLatestVersion runs when EF first initializes the database for this
            // context type. It applies the migrations defined by Migrations.Configuration that the
            // database has not yet recorded. A new database or an older schema is therefore
            // brought up to date before the first query or save, with no separate update step.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<DatabaseContext, Migrations.Configuration>());
        }

        /// <summary>
        /// No property here is assigned in this class: the DbContext base constructor finds public
        /// DbSet properties with setters and fills them in. They are virtual, so a derived class or
        /// a test double can return other sets. Queries use the property name, which does not
        /// always match the entity type name, as group_asli, tblgroups and tbl_amlak below show.
        /// </summary>
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<tbl_anbarha> tbl_anbarha { get; set; }
        public virtual DbSet<tbl_mirilor> tbl_mirilor { get; set; }
        public virtual DbSet<tbl_cod_asnad> tbl_cod_asnad { get; set; }
        public virtual DbSet<tbl_col> tbl_col { get; set; }
        public virtual DbSet<tbl_company> tbl_company { get; set; }
        /// <summary>
        /// OnModelCreating makes each tbl_factor the child of one tbl_sale_mali and the parent of
        /// its tbl_factor_item rows, so this type sits in the middle of a two-level chain of
        /// required links.
        /// </summary>
        public virtual DbSet<tbl_factor> tbl_factor { get; set; }
        /// <summary>
        /// Each tbl_factor_item must refer to an existing tbl_factor through id_tbl_factor_FK. An
        /// item whose key value matches no tbl_factor row, and which has no parent set through its
        /// navigation, cannot be saved.
        /// </summary>
        public virtual DbSet<tbl_factor_item> tbl_factor_item { get; set; }
        /// <summary>
        /// tbl_hesab is a child of tbl_sale_mali and also the parent of tbl_khazaneh rows, linked
        /// through id_yekta_tbl_hesab_FK.
        /// </summary>
        public virtual DbSet<tbl_hesab> tbl_hesab { get; set; }
        public virtual DbSet<tbl_pelvevio> tbl_pelvevio { get; set; }
        public virtual DbSet<tbl_des> tbl_des { get; set; }
        public virtual DbSet<tbl_khazaneh> tbl_khazaneh { get; set; }
        public virtual DbSet<tbl_login> tbl_login { get; set; }
        public virtual DbSet<tbl_moien> tbl_moien { get; set; }
        public virtual DbSet<tbl_net> tbl_net { get; set; }
        public virtual DbSet<tbl_pic> tbl_pic { get; set; }
        public virtual DbSet<tbl_sale_mali> tbl_sale_mali { get; set; }
        public virtual DbSet<tbl_setting> tbl_setting { get; set; }
        public virtual DbSet<tbl_tafkik_group> tbl_tafkik_group { get; set; }
        /// <summary>
        /// The set is named group_asli while its entity type is tbl_group_asli. LINQ code reaches
        /// it as group_asli, and the collection navigation on tbl_sale_mali used in OnModelCreating
        /// has that same name.
        /// </summary>
        public virtual DbSet<tbl_group_asli> group_asli { get; set; }
        public virtual DbSet<tbl_tafsil> tbl_tafsil { get; set; }
        public virtual DbSet<tbl_tafsil_end> tbl_tafsil_end { get; set; }
        public virtual DbSet<tbl_vahed_anbar> tbl_vahed_anbar { get; set; }
        /// <summary>
        /// tblgroups and tbl_setting_soods are plural property names over the singular types
        /// tblgroup and tbl_setting_sood. OnModelCreating links both types to tbl_sale_mali through
        /// navigations with these same plural names.
        /// </summary>
        public virtual DbSet<tblgroup> tblgroups { get; set; }
        public virtual DbSet<tbl_setting_sood> tbl_setting_soods { get; set; }
        /// <summary>
        /// joinvinkardex, View_1 and View_2 reuse field names of tbl_factor_item and tbl_factor,
        /// such as tedad, nerkh, id_tbl_factor_FK and noe_faktor_FK. Each type still has its own
        /// precision calls in OnModelCreating, so changing the shape of one of those fields means
        /// editing every block that names it.
        /// </summary>
        public virtual DbSet<joinvinkardex> joinvinkardexes { get; set; }
        public virtual DbSet<View_1> View_1 { get; set; }
        public virtual DbSet<View_2> View_2 { get; set; }
        public virtual DbSet<tbl_factor_print> tbl_factor_print { get; set; }
        public virtual DbSet<tbl_selection> tbl_selection { get; set; }
        public virtual DbSet<tbl_add_visitor> tbl_add_visitor { get; set; }
        public virtual DbSet<tbl_add_poorsant> tbl_add_poorsant { get; set; }
        public virtual DbSet<tbl_order> tbl_order { get; set; }
        public virtual DbSet<tbl_part> tbl_part { get; set; }
        public virtual DbSet<tbl_mayeneh> tbl_mayeneh { get; set; }
        public virtual DbSet<tbl_baskool_setting> tbl_baskool_setting { get; set; }
        public virtual DbSet<tbl_sms_setting> tbl_sms_setting { get; set; }
        public virtual DbSet<tbl_pompazh> tbl_pompazh { get; set; }
        public virtual DbSet<tbl_istgah_beton> tbl_istgah_beton { get; set; }
        public virtual DbSet<tbl_sefaresh> tbl_sefaresh { get; set; }
        public virtual DbSet<tbl_add_rannandeh> tbl_add_rannandeh { get; set; }
        public virtual DbSet<tbl_baskool_sabt> tbl_baskool_sabt { get; set; }
        public virtual DbSet<tbl_temp_baskool> tbl_temp_baskool { get; set; }
        public virtual DbSet<tbl_baskool_noe_sabt> tbl_baskool_noe_sabt { get; set; }
        public virtual DbSet<tbl_noe_khodro> tbl_noe_khodro { get; set; }
        /// <summary>
        /// The property is tbl_amlak but the entity type is tbl_Amlak. Both spellings appear in
        /// OnModelCreating: the type in Entity&lt;tbl_Amlak&gt;() and the property name as the
        /// navigation on tbl_sale_mali.
        /// </summary>
        public virtual DbSet<tbl_Amlak> tbl_amlak { get; set; }
        public virtual DbSet<tbl_file> tbl_file { get; set; }

        public virtual DbSet<tbl_web> tbl_web { get; set; }
        public virtual DbSet<tbl_pic_sarfasl> tbl_pic_sarfasl { get; set; }
        public virtual DbSet<tbl_tasvieh> tbl_tasvieh { get; set; }
        public virtual DbSet<tbl_Amlak_peigiri> tbl_Amlak_peigiri { get; set; }

        public virtual DbSet<tbl_range> tbl_range { get; set; }
        /// <summary>
        /// Queried as TblFilterAmalkards over the type tbl_filterAmalkard; CodSarfasl is its only
        /// configured column.
        /// </summary>
        public virtual DbSet<tbl_filterAmalkard> TblFilterAmalkards { get; set; }

        public virtual DbSet<tbl_moadiyan> tbl_moadiyan { get; set; }

        public virtual DbSet<tbl_result_Moadiyan> tbl_result_Moadiyan { get; set; }

        public virtual DbSet<tbl_result_messge> tbl_result_messge { get; set; }

        public virtual DbSet<tbl_IdYekta_hesabBySarfasl> tbl_IdYekta_hesabBySarfasl { get; set; }

        /// <summary>
        /// Each tbl_multicod_taraf_in_factors row must belong to one tbl_sale_mali, and
        /// OnModelCreating gives its configured Cod columns whole-number precision.
        /// </summary>
        public virtual DbSet<tbl_multicod_taraf_in_factors> tbl_multicod_taraf_in_factors { get; set; }





        /// <summary>
        /// EF calls this once per context type while building the model and then caches the result,
        /// so the rules here cannot depend on instance state. Two kinds of call appear.
        /// Property(...).HasPrecision(p, s) makes a decimal column hold p digits in total, s of
        /// them after the point. HasMany/WithRequired/HasForeignKey declares a required one-to-many
        /// link. A decimal property not named here keeps EF's default of precision 18, scale 2.
        /// When the same property or link is configured twice, the later call overrides the earlier
        /// one.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Declares that every tbl_mayeneh belongs to exactly one tbl_sale_mali, reached
            // through tbl_sale_mali.tbl_mayeneh and tbl_mayeneh.tbl_sale_mali, with
            // id_tbl_sale_mali_FK as the key column. WithRequired makes that column non-nullable.
            // This method does not remove EF's cascade-delete convention for required links, so
            // deleting a tbl_sale_mali row also deletes its tbl_mayeneh rows. Every other HasMany
            // on tbl_sale_mali in this method follows the same pattern and has the same effect.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_mayeneh)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            // Precision 8 with scale 0 allows whole numbers up to 99,999,999 in either sign;
            // 100,000,000 would not fit and its save would fail. Every id_tbl_sale_mali_FK whose
            // precision is set in this method uses this same (8, 0) shape, as does
            // id_tbl_sale_mali on tbl_sale_mali, so the linking columns have one type across
            // tables.
            modelBuilder.Entity<tbl_mayeneh>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // Precision 18 with scale 0 stores whole numbers of up to 18 digits, at most
            // 999,999,999,999,999,999. Many id and amount columns in this method use this width.
            modelBuilder.Entity<tbl_mayeneh>()
                .Property(e => e.id_tbl_mayeneh)
                .HasPrecision(18, 0);

            // Here id gets the narrower 8-digit width, so on tbl_mayeneh it stops at 99,999,999
            // while id_tbl_mayeneh can reach 18 digits.
            modelBuilder.Entity<tbl_mayeneh>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            // Like tbl_mayeneh rows, tbl_part rows cannot exist without their tbl_sale_mali row
            // and are removed along with it.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_part)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_part>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // cod_mahool and cod_mavad share the 8-digit whole-number shape of the link columns,
            // so a code up to 99,999,999 fits but a fractional value does not keep its fraction.
            modelBuilder.Entity<tbl_part>()
                .Property(e => e.cod_mahool)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_part>()
                .Property(e => e.cod_mavad)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_part>()
                .Property(e => e.sh_sanad)
                .HasPrecision(8, 0);

            // Precision 8 with scale 4 leaves four digits before the point. For example, 1234.5678
            // fits, 12345 does not, and digits past the fourth decimal cannot be kept.
            modelBuilder.Entity<tbl_part>()
                .Property(e => e.tedad)
                .HasPrecision(8, 4);

            modelBuilder.Entity<tbl_order>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // Precision 2 with scale 0 allows only -99 to 99, the same range as id_tbl_anbar on
            // tbl_anbarha.
            modelBuilder.Entity<tbl_order>()
                .Property(e => e.id_tbl_anbar)
                .HasPrecision(2, 0);

            // Four whole digits, so sh_factor on tbl_order ends at 9,999. The sh_factor columns on
            // tbl_factor, tbl_net and tbl_baskool_sabt allow 18 digits.
            modelBuilder.Entity<tbl_order>()
                .Property(e => e.sh_factor)
                .HasPrecision(4, 0);

            modelBuilder.Entity<tbl_order>()
                .Property(e => e.id_tbl_tafsil)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_order>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_order>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            // Precision 1 with scale 0 holds a single digit, -9 through 9. Every other (1, 0)
            // column in this method, such as mahiyat_cod, noe_hesab and noe_sanad, has the same
            // limit.
            modelBuilder.Entity<tbl_order>()
                .Property(e => e.noe_factor)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_anbarha>()
                .Property(e => e.id_tbl_anbar)
                .HasPrecision(2, 0);

            // tbl_anbarha carries both a 2-digit id_tbl_anbar and an 18-digit id, so its two
            // identifiers have very different ranges.
            modelBuilder.Entity<tbl_anbarha>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_anbarha>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.id_tbl_mirilor)
                .HasPrecision(18, 0);

            // reng_moien_FK, reng_moien_FK1 and reng_moien_fast all use the 8-digit whole-number
            // shape that id_tbl_moien on tbl_moien also has.
            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.reng_moien_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.reng_moien_FK1)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.reng_moien_fast)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_mirilor>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_yekta on tbl_cod_asnad is 18 digits wide. Its id_tbl_tafsil_FK uses 8 digits, the
            // same width as id_tbl_tafsil on tbl_tafsil.
            modelBuilder.Entity<tbl_cod_asnad>()
                .Property(e => e.id_yekta)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_cod_asnad>()
                .Property(e => e.id_tbl_tafsil_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_cod_asnad>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_cod_asnad>()
                .Property(e => e.mahiyat_cod)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_col>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // id_tbl_col uses 8 digits, the same width as id_tbl_col_fk on tbl_moien.
            modelBuilder.Entity<tbl_col>()
                .Property(e => e.id_tbl_col)
                .HasPrecision(8, 0);

            // noe_hesab and mahiyat_hesab each hold one digit, from -9 to 9.
            modelBuilder.Entity<tbl_col>()
                .Property(e => e.noe_hesab)
                .HasPrecision(1, 0);

            // id_tbl_group_FK shares the 8-digit width of id_tbl_group on tblgroup.
            modelBuilder.Entity<tbl_col>()
                .Property(e => e.id_tbl_group_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_col>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_col>()
                .Property(e => e.mahiyat_hesab)
                .HasPrecision(1, 0);

            // In this method, tbl_company's only link is the required one to tbl_sale_mali, and
            // both of its configured columns are 8-digit whole numbers.
            modelBuilder.Entity<tbl_company>()
                .Property(e => e.id_tbl_company)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_company>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // tbl_factor.id_tbl_factor is 18 digits wide, the same as id_tbl_factor_FK on
            // tbl_factor_item, so any value the header key can hold can also be stored in its
            // items.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.id_tbl_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.id_baskool_FK)
                .HasPrecision(18, 0);

            // old_factor_forosh_by_bargashti uses the same 18-digit width, so it can hold any
            // value that id_tbl_factor can.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.old_factor_forosh_by_bargashti)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            // system_cod is an 8-digit whole number here and on tbl_setting.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.system_cod)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            // Two digits, -99 to 99. noe_faktor_FK has this same width on tbl_order,
            // tbl_selection, tbl_sefaresh and tbl_multicod_taraf_in_factors, and so does
            // noe_faktor on tbl_setting.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.haml_kala)
                .HasPrecision(18, 0);

            // cod_visitor matches the 8-digit cod_visitor on tbl_add_visitor.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.cod_visitor)
                .HasPrecision(8, 0);

            // takhfifat, maliyat, shomareh_tolid and karmozd have scale 0, so they are stored as
            // whole numbers; an amount such as 1500.75 cannot keep its fraction.
            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.takhfifat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.shomareh_tolid)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.karmozd)
                .HasPrecision(18, 0);

            // Each tbl_factor_item belongs to exactly one tbl_factor through id_tbl_factor_FK.
            // Under the cascade convention, deleting a tbl_factor row also deletes its items.
            modelBuilder.Entity<tbl_factor>()
                .HasMany(e => e.tbl_factor_item)
                .WithRequired(e => e.tbl_factor)
                .HasForeignKey(e => e.id_tbl_factor_FK);

            // id_tbl_faktor_item is 18 digits, the same width as id_tbl_faktor_item_FK on
            // tbl_hesab and id_yekta_tbl_factor_item on tbl_net.
            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.id_tbl_faktor_item)
                .HasPrecision(18, 0);

            // avarez_tolid and avarez_behdasht are whole numbers of up to 18 digits.
            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.avarez_tolid)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.avarez_behdasht)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.id_tbl_factor_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            // Precision 18 with scale 5 keeps five decimals and thirteen digits before the point,
            // so 2.12345 is stored exactly while 2.123456 loses its last digit. tedad_joz and
            // nerkh below use the same shape.
            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.tedad)
                .HasPrecision(18, 5);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.tedad_joz)
                .HasPrecision(18, 5);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 5);

            // mab_takh and maliyat on items have scale 0, unlike tedad and nerkh, so they hold
            // whole numbers only.
            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.mab_takh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            // id_tbl_anbar_FK allows 18 whole digits.
            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.id_tbl_anbar_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_item>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // The rest of tbl_sefaresh's columns are configured further down. This call can sit
            // apart from them because the order of calls in this method does not change the model.
            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_factor>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_yekta_tbl_hesab is 18 digits wide, matching id_yekta_tbl_hesab_FK on
            // tbl_khazaneh, which is the column used by the link declared at the end of this
            // tbl_hesab group.
            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_yekta_tbl_hesab)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_tbl_faktor_item_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.sh_sanad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_tbl_tafsili_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.cod_taraf)
                .HasPrecision(8, 0);

            // mab_bed and mab_bes keep five decimals, like nerkh on tbl_factor_item, while mandeh
            // has scale 0 and holds whole numbers only.
            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.mab_bed)
                .HasPrecision(18, 5);

            // cod_shobeh takes ten whole digits, up to 9,999,999,999.
            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.cod_shobeh)
                .HasPrecision(10, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.mab_bes)
                .HasPrecision(18, 5);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.mandeh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_tbl_factor_Fk and id_tbl_factor_multicod share the 18-digit width of
            // tbl_factor.id_tbl_factor. This method declares no relationship for either of them.
            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_tbl_factor_Fk)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.id_tbl_factor_multicod)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_hesab>()
                .Property(e => e.noe_sanad)
                .HasPrecision(1, 0);

            // Each tbl_khazaneh must belong to one tbl_hesab through id_yekta_tbl_hesab_FK. Under
            // the cascade convention, deleting a tbl_hesab row also deletes its tbl_khazaneh rows.
            modelBuilder.Entity<tbl_hesab>()
                .HasMany(e => e.tbl_khazaneh)
                .WithRequired(e => e.tbl_hesab)
                .HasForeignKey(e => e.id_yekta_tbl_hesab_FK);

            // tbl_pelvevio mixes one-digit columns (asnad_daryafti, nerkh_defulte, asnad_amani,
            // asnad_bargashti) with 8-digit code columns, and each one-digit column accepts only
            // -9 to 9.
            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.id_tbl_pelvevio)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.moien_mahsul)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.asnad_daryafti)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.nerkh_defulte)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.cod_hazineh_mavad_masrafi)
                .HasPrecision(8, 0);

            // az_cod_mavad and ta_cod_mavad are configured alike, so either one can hold any value
            // the other can.
            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.az_cod_mavad)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.ta_cod_mavad)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.fast_mion_kala)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.fast_mion_bedehkaran)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.asnad_amani)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.asnad_bargashti)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.id_yekta_tbl_khazaneh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.id_yekta_tbl_hesab_FK)
                .HasPrecision(18, 0);

            // mahiyat_hesab_FK takes two digits, -99 to 99.
            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.mahiyat_hesab_FK)
                .HasPrecision(2, 0);

            // sanad_vorodi and sanad_khoroji both allow 18 whole digits.
            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.sanad_vorodi)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.sanad_khoroji)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.cod_tar)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_khazaneh>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_login>()
                .Property(e => e.id_tbl_login)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_login>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // tbl_moien has an 18-digit id next to an 8-digit id_tbl_moien, and its id_tbl_col_fk
            // matches the 8-digit id_tbl_col of tbl_col.
            modelBuilder.Entity<tbl_moien>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_moien>()
                .Property(e => e.id_tbl_moien)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_moien>()
                .Property(e => e.id_tbl_col_fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_moien>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.id_tbl_net)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            // noe_factor_FK on tbl_net takes three digits, -999 to 999.
            modelBuilder.Entity<tbl_net>()
                .Property(e => e.noe_factor_FK)
                .HasPrecision(3, 0);

            // id_yekta_tbl_factor_item, id_yekta_tbl_factor and Id_Yekta_tbl_hesab are each 18
            // digits, the width of id_tbl_faktor_item, id_tbl_factor and id_yekta_tbl_hesab on
            // their own types.
            modelBuilder.Entity<tbl_net>()
                .Property(e => e.id_yekta_tbl_factor_item)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.id_yekta_tbl_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.Id_Yekta_tbl_hesab)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.sh_sanad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_net>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pic>()
                .Property(e => e.id_tbl_pic)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pic>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.id_tbl_setting_sood)
                .HasPrecision(18, 0);

            // cod_sood_or_taraz, cod_col, cod_taraf and tanzimat are all 8-digit whole numbers, so
            // none of them can hold a fraction.
            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.cod_sood_or_taraz)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.cod_col)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.cod_taraf)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting_sood>()
                .Property(e => e.tanzimat)
                .HasPrecision(8, 0);

            // id_tbl_sale_mali is limited to 99,999,999, the same range as every configured
            // id_tbl_sale_mali_FK.
            modelBuilder.Entity<tbl_sale_mali>()
                .Property(e => e.id_tbl_sale_mali)
                .HasPrecision(8, 0);

            // Each HasMany from here attaches the listed entity to tbl_sale_mali in the same
            // required, cascading way as tbl_mayeneh. The name in HasMany is a collection
            // navigation on tbl_sale_mali, and the name in WithRequired is the reference back to
            // it, so renaming either property means changing its lambda here.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_pompazh)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_istgah_beton)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_anbarha)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_noe_khodro)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_order)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_add_visitor)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_add_poorsant)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_baskool_setting)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_sms_setting)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_selection)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_mirilor)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_baskool_noe_sabt)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_add_rannandeh)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_baskool_sabt)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_temp_baskool)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_cod_asnad)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_col)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_web)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_pic_sarfasl)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_company)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            // Deleting a tbl_sale_mali row cascades to its tbl_factor rows, and from them to their
            // tbl_factor_item rows through the link declared earlier.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_factor)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_sefaresh)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            // tbl_hesab rows removed this way take their tbl_khazaneh rows with them through the
            // tbl_hesab link.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_hesab)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_pelvevio)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_factor_print)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_login)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_moien)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_net)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_pic)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_setting)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_tafkik_group)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            // group_asli here is the collection navigation on tbl_sale_mali, which has the same
            // name as the DbSet over tbl_group_asli.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.group_asli)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_tafsil)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);
            // tbl_amlak is the navigation name; tbl_Amlak rows removed this way also remove their
            // tbl_file rows through the tbl_Amlak link.
            modelBuilder.Entity<tbl_sale_mali>()
               .HasMany(e => e.tbl_amlak)
               .WithRequired(e => e.tbl_sale_mali)
               .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_vahed_anbar)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tblgroups)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_setting_soods)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_add_visitor>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // cod_visitor is 8 digits, like cod_visitor on tbl_factor, while min_forosh is a whole
            // number of up to 18 digits.
            modelBuilder.Entity<tbl_add_visitor>()
                .Property(e => e.cod_visitor)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_add_visitor>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_add_visitor>()
                .Property(e => e.min_forosh)
                .HasPrecision(18, 0);

            // rooz_bad_az_aghlam holds up to five whole digits, 99,999 at most. It is configured
            // apart from the rest of tbl_pelvevio, which makes no difference to the model.
            modelBuilder.Entity<tbl_pelvevio>()
                .Property(e => e.rooz_bad_az_aghlam)
                .HasPrecision(5, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.id_tbl_setting)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.system_cod)
                .HasPrecision(8, 0);

            // id_tbl_tafsili_Fk has 8 digits and ta_id_tbl_tafsili_FK has 18, so the wider column
            // can hold any value of the narrower one.
            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.ta_id_tbl_tafsili_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.noe_faktor)
                .HasPrecision(2, 0);

            // cod_baha_forosh_rafteh, sarmayeh and cod_sayer_daramadha_tafsili are 8-digit whole
            // numbers.
            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.cod_baha_forosh_rafteh)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.sarmayeh)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.cod_sayer_daramadha_tafsili)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_setting>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafkik_group>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // id_tbl_tafkiki_group is 8 digits, the same width as id_tbl_tafkiki_group_FK on
            // tbl_tafsil_end, while cod is 18 digits.
            modelBuilder.Entity<tbl_tafkik_group>()
                .Property(e => e.id_tbl_tafkiki_group)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafkik_group>()
                .Property(e => e.cod)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafkik_group>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_tbl_group_asli uses 8 digits, as does id_group_asli on tbl_tafsil_end.
            modelBuilder.Entity<tbl_group_asli>()
                .Property(e => e.id_tbl_group_asli)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_group_asli>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_group_asli>()
                .Property(e => e.cod)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // id_tafsil has the 8-digit width of id_tbl_tafsil on tbl_tafsil, and the 18-digit
            // cod_visitor_FK can hold any 8-digit cod_visitor from tbl_add_visitor.
            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.id_tafsil)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.cod_visitor_FK)
                .HasPrecision(18, 0);

            // Precision 3 with scale 2 leaves a single digit before the point, so darsad_khordeh,
            // darsad_omdeh and darsad_pakhsh accept values from -9.99 to 9.99. A value of 12.5
            // would not fit, and 2.505 would lose its third decimal.
            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.darsad_khordeh)
                .HasPrecision(3, 2);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.darsad_omdeh)
                .HasPrecision(3, 2);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.darsad_pakhsh)
                .HasPrecision(3, 2);

            // rial_khordeh, rial_omdeh and rial_pakhsh are whole numbers of up to 18 digits.
            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.rial_khordeh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.rial_omdeh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_add_poorsant>()
                .Property(e => e.rial_pakhsh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_factor_print>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // noe_factor on tbl_factor_print takes two digits, -99 to 99.
            modelBuilder.Entity<tbl_factor_print>()
                .Property(e => e.noe_factor)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_tafsil>()
                .Property(e => e.id_tbl_tafsil)
                .HasPrecision(8, 0);

            // id_tbl_moien_fk has the 8-digit width of id_tbl_moien on tbl_moien.
            modelBuilder.Entity<tbl_tafsil>()
                .Property(e => e.id_tbl_moien_fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafsil>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // id_tbl_tafsil_FK is 8 digits, the width of id_tbl_tafsil on tbl_tafsil. This method
            // declares no relationship between those two columns.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id_tbl_tafsil_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.noghteh_sefaresh)
                .HasPrecision(8, 0);

            // price_khordeh, price_omdeh, price_pakhsh and etebar have scale 0, so a price such as
            // 1999.50 cannot keep its fraction.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.price_khordeh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.price_omdeh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.price_pakhsh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.etebar)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id_group_asli)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id_tbl_tafkiki_group_FK)
                .HasPrecision(8, 0);

            // zirvahed allows five whole digits, up to 99,999.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.zirvahed)
                .HasPrecision(5, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.takhfif)
                .HasPrecision(18, 0);

            // On tbl_vahed_anbar, the configured identifier is id1, not id.
            modelBuilder.Entity<tbl_vahed_anbar>()
                .Property(e => e.id1)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_vahed_anbar>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tblgroup>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tblgroup>()
                .Property(e => e.id_tbl_group)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tblgroup>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // joinvinkardex holds each field twice, once with a v1_ prefix and once without. Both
            // halves are configured alike: tedad and v1_tedad, for example, both get (18, 0).
            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_faktor_item)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_factor_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            // With scale 0, tedad, tedad_joz and nerkh on this type hold whole numbers only, so a
            // value of 2.5 written through it cannot keep its fraction.
            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_tedad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_tedad_joz)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_mab_takh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_anbar_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_id_tbl_factor)
                .HasPrecision(18, 0);

            // v1_noe_factor and noe_faktor_FK both take two digits.
            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.v1_noe_factor)
                .HasPrecision(2, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_faktor_item)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_factor_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.tedad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.tedad_joz)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.mab_takh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_anbar_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.id_tbl_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<joinvinkardex>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            // View_1 has the same columns and precisions as the unprefixed half of joinvinkardex,
            // except sh_factor, which View_1 does not configure.
            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_faktor_item)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_factor_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.tedad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.tedad_joz)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.mab_takh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_anbar_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.id_tbl_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_1>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            // View_2 repeats View_1's settings and adds sh_factor at 18 digits.
            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_faktor_item)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_factor_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.tedad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.tedad_joz)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.mab_takh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.maliyat)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_anbar_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.id_tbl_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_2>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            // tbl_des configures only id and id_tbl_sale_mali_FK, both 8 digits.
            modelBuilder.Entity<tbl_des>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_des>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_tbl_amlak_FK is 18 digits, the width of id_yekta_tbl_amlak on tbl_Amlak, while id
            // is 8 digits. This method declares no relationship from this type to tbl_Amlak.
            modelBuilder.Entity<tbl_Amlak_peigiri>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_Amlak_peigiri>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_Amlak_peigiri>()
                .Property(e => e.id_tbl_amlak_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_add_rannandeh>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // shomareh_mashin, cod_taraf and wazn_khali are 8-digit whole numbers, so wazn_khali
            // cannot exceed 99,999,999.
            modelBuilder.Entity<tbl_add_rannandeh>()
                .Property(e => e.shomareh_mashin)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_add_rannandeh>()
                .Property(e => e.cod_taraf)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_add_rannandeh>()
                .Property(e => e.wazn_khali)
                .HasPrecision(8, 0);

            // cod_meli takes up to 15 whole digits, the same width as cod_meli on
            // tbl_baskool_sabt. Because it is a number, leading zeros are not kept: 00123 is
            // stored as 123.
            modelBuilder.Entity<tbl_add_rannandeh>()
                .Property(e => e.cod_meli)
                .HasPrecision(15, 0);

            // tbl_baskool_sabt stores its weights (wazn_khali, wazn_khales, wazn_por), nerkh and
            // mablagh_khales at 18 digits with scale 0, so a weight of 12345.6 cannot keep its
            // fraction.
            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.old_factor_forosh_by_bargashti)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.sum_chap)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.cod_kala)
                .HasPrecision(18, 0);

            // noe_factor takes two digits here, as it does on tbl_temp_baskool.
            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.noe_factor)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.cod_taraf)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.mablagh_khales)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.shomareh_mashin)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.wazn_khali)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.wazn_khales)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.wazn_por)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_baskool_sabt>()
                .Property(e => e.cod_meli)
                .HasPrecision(15, 0);

            // tbl_temp_baskool repeats many numeric columns of tbl_baskool_sabt with the same
            // widths, so values copied between the two fit either way.
            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.sh_factor)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.noe_factor)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.cod_taraf)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.cod_kala)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.mablagh_khales)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.wazn_khali)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.wazn_khales)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.wazn_por)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.shomareh_mashin)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_temp_baskool>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_baskool_noe_sabt>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // tbl_noe_khodro's id and cod are 18-digit whole numbers.
            modelBuilder.Entity<tbl_noe_khodro>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_noe_khodro>()
                .Property(e => e.cod)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_noe_khodro>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_selection>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // noe_faktor_FK on tbl_selection takes two digits.
            modelBuilder.Entity<tbl_selection>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_selection>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id_tbl_pic_sarfasl_yekta_FK is 18 digits, the width of id_tbl_pic_sarfasl_yekta on
            // tbl_pic_sarfasl.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id_tbl_pic_sarfasl_yekta_FK)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // barcode is declared with 30 whole digits and scale 0. Being a number, it keeps no
            // leading zeros, so 0012345 is stored as 12345.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.barcode)
                .HasPrecision(30, 0);

            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.price_ruz)
                .HasPrecision(18, 0);

            // darsad_Payeh takes four whole digits, up to 9,999, with no decimals.
            modelBuilder.Entity<tbl_tafsil_end>()
                .Property(e => e.darsad_Payeh)
                .HasPrecision(4, 0);

            modelBuilder.Entity<tbl_factor_print>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // id on tbl_baskool_setting is an 8-digit whole number.
            modelBuilder.Entity<tbl_baskool_setting>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pompazh>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // cod_pompazh and id on tbl_pompazh are 8-digit whole numbers.
            modelBuilder.Entity<tbl_pompazh>()
                .Property(e => e.cod_pompazh)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_pompazh>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_istgah_beton>()
                .Property(e => e.id)
                .HasPrecision(8, 0);

            // metrazh_istgah is a whole number of up to 8 digits.
            modelBuilder.Entity<tbl_istgah_beton>()
                .Property(e => e.metrazh_istgah)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.id_yekta_tbl_sefaresh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.id_tbl_tafsili_Fk)
                .HasPrecision(8, 0);

            // id_tbl_anbar_FK_mabda and id_tbl_anbar_FK_maghsad share the 18-digit width of
            // id_tbl_anbar_FK on tbl_factor_item.
            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.id_tbl_anbar_FK_mabda)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.id_tbl_anbar_FK_maghsad)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.nerkh)
                .HasPrecision(18, 0);

            // Scale 2 keeps two decimals, so 12.75 is stored as given but 12.755 is not. tedad_joz
            // uses the same shape, while tedad on tbl_factor_item keeps five decimals.
            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.tedad)
                .HasPrecision(18, 2);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.tedad_joz)
                .HasPrecision(18, 2);

            modelBuilder.Entity<tbl_sefaresh>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_sms_setting>()
                .Property(e => e.id_tbl_sms_setting)
                .HasPrecision(8, 0);

            // Each tbl_file must belong to one tbl_Amlak through id_yekta_tbl_amlak_fk, and
            // tbl_Amlak itself belongs to a tbl_sale_mali. Under the cascade convention, deleting
            // a tbl_sale_mali row therefore reaches tbl_file through tbl_Amlak.
            modelBuilder.Entity<tbl_Amlak>()
                .HasMany(e => e.tbl_file)
                .WithRequired(e => e.tbl_amlak)
                .HasForeignKey(e => e.id_yekta_tbl_amlak_fk);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.id_yekta_tbl_amlak)
                .HasPrecision(18, 0);

            // noe_faktor_FK on tbl_Amlak and tbl_file takes five digits, up to 99,999.
            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(5, 0);

            // noe_taraf holds one digit, -9 to 9.
            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.noe_taraf)
                .HasPrecision(1, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.sh_file)
                .HasPrecision(18, 0);

            // mab_kol, mab_ejareh, mab_gheste_mahiyaneh, mab_harmeter, mab_rahn and mab_vam have
            // scale 0 and allow 18 whole digits.
            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_kol)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_ejareh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_gheste_mahiyaneh)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_harmeter)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_rahn)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_vam)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.mab_harmeter)
                .HasPrecision(18, 0);

            // zirbana and sen_bana take four whole digits, up to 9,999.
            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.zirbana)
                .HasPrecision(4, 0);

            modelBuilder.Entity<tbl_Amlak>()
                .Property(e => e.sen_bana)
                .HasPrecision(4, 0);

            // id_tbl_file_yekta is 18 digits, like id_yekta_tbl_amlak on tbl_Amlak.
            modelBuilder.Entity<tbl_file>()
                .Property(e => e.id_tbl_file_yekta)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_file>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_file>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(5, 0);

            modelBuilder.Entity<tbl_web>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_pic_sarfasl>()
                .Property(e => e.id_tbl_pic_sarfasl_yekta)
                .HasPrecision(18, 0);

            // tbl_tasvieh rows belong to one tbl_sale_mali in the same required, cascading way as
            // the other linked types.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_tasvieh)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.id)
                .HasPrecision(18, 0);

            // cod_sandogh, cod_bank, cod_sayer1, cod_sayer2 and cod_sayer3 are all 8-digit whole
            // numbers.
            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.cod_sandogh)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.cod_bank)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.cod_sayer1)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.cod_sayer2)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_tasvieh>()
                .Property(e => e.cod_sayer3)
                .HasPrecision(8, 0);

            // tbl_range rows are tied to tbl_sale_mali through id_tbl_sale_mali_FK as a required
            // link.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_range)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_range)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            // id_tbl_tafsili_FK and ta_id_tbl_tafsili_FK share the 8-digit shape, so either one
            // can hold any value of the other; id_yekta is 18 digits.
            modelBuilder.Entity<tbl_range>()
                .Property(e => e.id_tbl_tafsili_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_range>()
                .Property(e => e.ta_id_tbl_tafsili_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_range>()
                .Property(e => e.id_yekta)
                .HasPrecision(18, 0);

            // CodSarfasl is a whole number of up to 8 digits.
            modelBuilder.Entity<tbl_filterAmalkard>()
                .Property(e => e.CodSarfasl)
                .HasPrecision(8, 0); 
            // IdYekta_tbl_hesab is limited to 8 whole digits, at most 99,999,999.
            modelBuilder.Entity<tbl_IdYekta_hesabBySarfasl>()
                .Property(e => e.IdYekta_tbl_hesab)
                .HasPrecision(8, 0); 
            // tbl_multicod_taraf_in_factors rows must each belong to one tbl_sale_mali, and they
            // are removed with it under the cascade convention.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_multicod_taraf_in_factors)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);
            
            // Id is 18 digits and noe_faktor_FK takes two. Each Cod and Moien_Codtaraf_factor
            // column set below uses 8 whole digits.
            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Id)
                .HasPrecision(18, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.noe_faktor_FK)
                .HasPrecision(2, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod1)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod2)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod3)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod4)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod7)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod8)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Cod9)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Moien_Codtaraf_factorOne)
                .HasPrecision(8, 0);

            modelBuilder.Entity<tbl_multicod_taraf_in_factors>()
                .Property(e => e.Moien_Codtaraf_factorTwo)
                .HasPrecision(8, 0);

            // tbl_moadiyan is linked to tbl_sale_mali, and its id_tbl_sale_mali_FK uses the shared
            // (8, 0) shape.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_moadiyan)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_moadiyan>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // tbl_result_Moadiyan follows the same pattern: a required link plus an 8-digit
            // id_tbl_sale_mali_FK.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_result_Moadiyan)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

            modelBuilder.Entity<tbl_result_Moadiyan>()
                .Property(e => e.id_tbl_sale_mali_FK)
                .HasPrecision(8, 0);

            // Only the link is configured for tbl_result_messge, so any decimal property it has
            // keeps EF's default of precision 18, scale 2.
            modelBuilder.Entity<tbl_sale_mali>()
                .HasMany(e => e.tbl_result_messge)
                .WithRequired(e => e.tbl_sale_mali)
                .HasForeignKey(e => e.id_tbl_sale_mali_FK);

        }
    }
}
