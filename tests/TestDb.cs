using System;
using System.IO;
using SOLRETOR.ERP.Business.UnitOfWork;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Points the store stand-in at a fresh temporary folder, so each test starts on new databases.
/// </summary>
static class TestDb
{
    public static string YeniKlasor()
    {
        var klasor = Path.Combine(Path.GetTempPath(), "solretor-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(klasor);
        AppDomain.CurrentDomain.SetData("DataDirectory", klasor);
        return klasor;
    }

    /// <summary>
    /// A unit of work on a new company database, created as Login creates it.
    /// </summary>
    public static DataUnitOfWork YeniFirma(int firmaNo = 1)
    {
        YeniKlasor();
        var uow = new DataUnitOfWork(firmaNo);
        uow.FirmaOlustur();
        return uow;
    }
}
