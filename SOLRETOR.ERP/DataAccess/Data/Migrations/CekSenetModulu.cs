/*
 * Adds three tables for RD_01_CekSenetBordrosu, RD_01_CekSenetHareketi and RD_01_CekSenetKarti,
 * and swaps twenty existing foreign keys from cascade delete to plain constraints. Up drops those
 * twenty keys, creates the new tables with their keys and indexes, then re-adds the twenty keys
 * with no cascadeDelete argument. EF6 treats a missing cascadeDelete as false. Down undoes this in
 * reverse: it drops every key touching the new tables before their indexes and tables, then
 * restores the twenty keys with cascadeDelete set to true. Up and Down must stay mirror images so
 * that migrating back and forth leaves the same schema.
 */
namespace SOLRETOR.ERP.DataAccess.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CekSenetModulu : DbMigration
    {
        /// <summary>
        /// Runs when the database is migrated forward past this migration. The twenty keys are
        /// dropped first and re-added last; their columns and target tables stay the same, and only
        /// the delete rule changes.
        /// </summary>
        public override void Up()
        {
            // DropForeignKey finds the constraint from the dependent table, its column and the
            // principal table, using EF's conventional constraint name. These twenty calls must
            // match the AddForeignKey calls at the end one for one, or a key would be lost or
            // added twice.
            DropForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_BankaHareketi", "BankaHesabiId", "dbo.RD_BankaHesabi");
            DropForeignKey("dbo.RD_01_BankaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka");
            DropForeignKey("dbo.RD_Barkod", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_StokFiyatKarti", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "BirimId", "dbo.RD_Birim");
            // FaturaSatiri points to Fatura, which points to Depo. Under the old cascade rule,
            // deleting a Depo row deleted its Fatura rows and then their FaturaSatiri rows. After
            // this migration the first delete in that chain fails instead.
            DropForeignKey("dbo.RD_01_FaturaSatiri", "FaturaId", "dbo.RD_01_Fatura");
            DropForeignKey("dbo.RD_01_Fatura", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_KasaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_KasaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_KasaHareketi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_StokHareketi", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_01_StokHareketi", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_StokHareketi", "StokId", "dbo.RD_Stok");
            // The header table references RD_BankaHesabi, RD_CariKart and RD_Isyeri. Only IsyeriId
            // is required; BankaHesabiId and CariKartId are nullable, so a row may link to a bank
            // account, to a CariKart, to both or to neither. Each of the three key columns gets
            // its own index.
            CreateTable(
                "dbo.RD_01_CekSenetBordrosu",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BordroSeriId = c.Short(nullable: false),
                        BordroNo = c.Short(nullable: false),
                        BordroKodu = c.String(maxLength: 50),
                        BordroTarihi = c.DateTime(nullable: false),
                        BordroAciklamasi = c.String(maxLength: 50),
                        BankaHesabiId = c.Int(),
                        CariKartId = c.Int(),
                        IsyeriId = c.Int(nullable: false),
                        DekontAciklamasi = c.String(maxLength: 250),
                        DekontTarihi = c.DateTime(nullable: false),
                        DekontNo = c.Int(nullable: false),
                        IslemTarihi = c.DateTime(),
                        DisKaynakId = c.Int(),
                        SistemdenKaldirildi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_BankaHesabi", t => t.BankaHesabiId)
                .ForeignKey("dbo.RD_CariKart", t => t.CariKartId)
                .ForeignKey("dbo.RD_Isyeri", t => t.IsyeriId)
                .Index(t => t.CariKartId)
                .Index(t => t.BankaHesabiId)
                .Index(t => t.IsyeriId);
            
            // Each row needs both a RD_01_CekSenetBordrosu row and a RD_01_CekSenetKarti row,
            // because both key columns are non-nullable. Neither key sets cascadeDelete, so a
            // header or card row that still has rows here cannot be deleted until those rows are
            // removed.
            CreateTable(
                "dbo.RD_01_CekSenetHareketi",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        HareketTipi = c.Short(nullable: false),
                        CekSenetBordrosuId = c.Int(nullable: false),
                        CekSenetKartiId = c.Int(nullable: false),
                        BedelTutar = c.Single(nullable: false),
                        DekontTarihi = c.DateTime(nullable: false),
                        DekontNo = c.Int(nullable: false),
                        IslemTarihi = c.DateTime(),
                        DisKaynakId = c.Int(),
                        SistemdenKaldirildi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.RD_01_CekSenetBordrosu", t => t.CekSenetBordrosuId)
                .ForeignKey("dbo.RD_01_CekSenetKarti", t => t.CekSenetKartiId)
                .Index(t => t.CekSenetKartiId)
                .Index(t => t.CekSenetBordrosuId);
            
            // This table has only its primary key: it declares no foreign keys and no extra
            // indexes. Bank, branch and debtor details are kept as free strings of at most 50
            // characters, and BorcluVergiNo of at most 11, not as links to other tables.
            CreateTable(
                "dbo.RD_01_CekSenetKarti",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CekSenetSeriId = c.Short(nullable: false),
                        CekSenetNo = c.Short(nullable: false),
                        CekSenetKodu = c.String(maxLength: 50),
                        VadeTarihi = c.DateTime(nullable: false),
                        BorcluAdi = c.String(maxLength: 50),
                        BorcluAdresi = c.String(maxLength: 50),
                        BorcluVergiNo = c.String(maxLength: 11),
                        BedelTutar = c.Single(nullable: false),
                        BankaAdi = c.String(maxLength: 50),
                        BankaSubeAdi = c.String(maxLength: 50),
                        BankaSubeKodu = c.String(maxLength: 50),
                        BankaHesapNo = c.String(maxLength: 50),
                        DekontTarihi = c.DateTime(nullable: false),
                        DekontNo = c.Int(nullable: false),
                        IslemTarihi = c.DateTime(),
                        DisKaynakId = c.Int(),
                        SistemdenKaldirildi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Re-adds the twenty dropped keys without cascadeDelete, so EF6 creates them with no
            // delete action. Example: deleting an RD_Stok row that still has RD_Barkod rows used
            // to remove those rows; now SQL Server rejects the delete with a constraint violation.
            AddForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_01_BankaHareketi", "BankaHesabiId", "dbo.RD_BankaHesabi", "Id");
            AddForeignKey("dbo.RD_01_BankaHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka", "Id");
            AddForeignKey("dbo.RD_Barkod", "StokId", "dbo.RD_Stok", "Id");
            AddForeignKey("dbo.RD_01_FaturaSatiri", "StokId", "dbo.RD_Stok", "Id");
            AddForeignKey("dbo.RD_StokFiyatKarti", "StokId", "dbo.RD_Stok", "Id");
            AddForeignKey("dbo.RD_01_FaturaSatiri", "BirimId", "dbo.RD_Birim", "Id");
            AddForeignKey("dbo.RD_01_FaturaSatiri", "FaturaId", "dbo.RD_01_Fatura", "Id");
            AddForeignKey("dbo.RD_01_Fatura", "DepoId", "dbo.RD_Depo", "Id");
            AddForeignKey("dbo.RD_01_CariHesapFisi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_01_CariHesapHareketi", "CariKartId", "dbo.RD_CariKart", "Id");
            AddForeignKey("dbo.RD_01_CariHesapHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_01_KasaFisi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_01_KasaHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id");
            AddForeignKey("dbo.RD_01_KasaHareketi", "KasaId", "dbo.RD_Kasa", "Id");
            AddForeignKey("dbo.RD_01_StokHareketi", "BirimId", "dbo.RD_Birim", "Id");
            AddForeignKey("dbo.RD_01_StokHareketi", "DepoId", "dbo.RD_Depo", "Id");
            AddForeignKey("dbo.RD_01_StokHareketi", "StokId", "dbo.RD_Stok", "Id");
        }
        
        /// <summary>
        /// Runs when the database is migrated back to the migration before this one. Keys must go
        /// before the indexes on their columns, and indexes before their tables.
        /// </summary>
        public override void Down()
        {
            // Drops the same twenty keys that Up re-created, listed in reverse order, so they can
            // be re-added with cascade delete further down.
            DropForeignKey("dbo.RD_01_StokHareketi", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_StokHareketi", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_StokHareketi", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_01_KasaHareketi", "KasaId", "dbo.RD_Kasa");
            DropForeignKey("dbo.RD_01_KasaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_KasaFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CariHesapHareketi", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_CariHesapFisi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_Fatura", "DepoId", "dbo.RD_Depo");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "FaturaId", "dbo.RD_01_Fatura");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "BirimId", "dbo.RD_Birim");
            DropForeignKey("dbo.RD_StokFiyatKarti", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_01_FaturaSatiri", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_Barkod", "StokId", "dbo.RD_Stok");
            DropForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka");
            DropForeignKey("dbo.RD_01_BankaHareketi", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_BankaHareketi", "BankaHesabiId", "dbo.RD_BankaHesabi");
            DropForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri");
            // Removes all five keys that touch the new tables: the three from
            // RD_01_CekSenetBordrosu and the two from RD_01_CekSenetHareketi. While the key from
            // RD_01_CekSenetHareketi to RD_01_CekSenetKarti exists, the card table could not be
            // dropped, even though it is dropped first below.
            DropForeignKey("dbo.RD_01_CekSenetBordrosu", "IsyeriId", "dbo.RD_Isyeri");
            DropForeignKey("dbo.RD_01_CekSenetHareketi", "CekSenetKartiId", "dbo.RD_01_CekSenetKarti");
            DropForeignKey("dbo.RD_01_CekSenetHareketi", "CekSenetBordrosuId", "dbo.RD_01_CekSenetBordrosu");
            DropForeignKey("dbo.RD_01_CekSenetBordrosu", "CariKartId", "dbo.RD_CariKart");
            DropForeignKey("dbo.RD_01_CekSenetBordrosu", "BankaHesabiId", "dbo.RD_BankaHesabi");
            // Drops the five indexes created in Up: two on RD_01_CekSenetHareketi and three on
            // RD_01_CekSenetBordrosu. RD_01_CekSenetKarti had no extra indexes, so it needs none
            // removed. Any rows held in the three tables are lost when they are dropped.
            DropIndex("dbo.RD_01_CekSenetHareketi", new[] { "CekSenetBordrosuId" });
            DropIndex("dbo.RD_01_CekSenetHareketi", new[] { "CekSenetKartiId" });
            DropIndex("dbo.RD_01_CekSenetBordrosu", new[] { "IsyeriId" });
            DropIndex("dbo.RD_01_CekSenetBordrosu", new[] { "BankaHesabiId" });
            DropIndex("dbo.RD_01_CekSenetBordrosu", new[] { "CariKartId" });
            DropTable("dbo.RD_01_CekSenetKarti");
            DropTable("dbo.RD_01_CekSenetHareketi");
            DropTable("dbo.RD_01_CekSenetBordrosu");
            // Restores cascade delete on the twenty keys, giving back the schema from before Up.
            // If rows were added after Up that break a constraint, such as a child row whose
            // parent was removed by other means, this re-creation fails and Down stops partway.
            AddForeignKey("dbo.RD_01_StokHareketi", "StokId", "dbo.RD_Stok", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_StokHareketi", "DepoId", "dbo.RD_Depo", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_StokHareketi", "BirimId", "dbo.RD_Birim", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_KasaHareketi", "KasaId", "dbo.RD_Kasa", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_KasaHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_KasaFisi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_CariHesapHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_CariHesapHareketi", "CariKartId", "dbo.RD_CariKart", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_CariHesapFisi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_Fatura", "DepoId", "dbo.RD_Depo", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_FaturaSatiri", "FaturaId", "dbo.RD_01_Fatura", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_FaturaSatiri", "BirimId", "dbo.RD_Birim", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_StokFiyatKarti", "StokId", "dbo.RD_Stok", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_FaturaSatiri", "StokId", "dbo.RD_Stok", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_Barkod", "StokId", "dbo.RD_Stok", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_BankaHesabi", "BankaId", "dbo.RD_Banka", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_BankaHareketi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_BankaHareketi", "BankaHesabiId", "dbo.RD_BankaHesabi", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_Depo", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
            AddForeignKey("dbo.RD_01_BankaFisi", "IsyeriId", "dbo.RD_Isyeri", "Id", cascadeDelete: true);
        }
    }
}
