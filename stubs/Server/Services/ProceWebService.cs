// Stand-in for the application server's ProceWebService.asmx (proxy: Common.Client ProceWebService/ProceWebService.cs,
// wrapper: CallProceService). Parts add their operations in ProceWebService.<Part>.cs.
using System;
using System.Globalization;
using System.IO;

namespace GalteZo.StandInServer.Services
{
	public partial class ProceWebService : ServiceBase
	{
		/// <summary>Writes a copy of the database into backupDir below the files folder.</summary>
		public void HandBackupDataBase(string backupDir)
		{
			string dir = Place(backupDir);
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, Path.GetFileNameWithoutExtension(Db.FilePath) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + ".db");
			Db.Run("vacuum into @p0", file);
		}
	}
}
