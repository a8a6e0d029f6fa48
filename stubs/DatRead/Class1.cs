// Stand-in for DatRead.dll (Class1.check_dat, which loads a ".dat" data file into a DataSet).
// The file is read as a DataSet saved with DataSet.WriteXml; a missing file gives an empty DataSet.
using System.Data;
using System.IO;

namespace DatRead
{
    public class Class1
    {
        public DataSet check_dat(string path)
        {
            DataSet ds = new DataSet();
            if (File.Exists(path))
                ds.ReadXml(path);
            return ds;
        }
    }
}
