/*
 * Reads a delimited file line by line, splitting each line into fields, and appends named columns
 * with set values after the file's header columns; Read must be called before indexing.
 */
namespace CSVDataReaderTest {
	class CSVDataReader {
		StreamReader oReader;
		char cDelimiter;
		string[] aRow;
		Dictionary<string, string> dVirtual = new();

		public string[] Header { get; private set; } = [];

		public CSVDataReader(string sFile, char cDelimiter, bool bHeader) {
			this.cDelimiter = cDelimiter;
			oReader = new StreamReader(sFile.Replace('\\', '/'));
			if (bHeader) {
				Header = oReader.ReadLine().Split(cDelimiter);
			}
		}

		public void AddVirtualColumn(string sName, string sValue) {
			Header = [.. Header, sName];
			dVirtual[sName] = sValue;
		}

		public void UpdateVirtualColumnValue(string sName, string sValue) {
			dVirtual[sName] = sValue;
		}

		public bool Read() {
			string sLine = oReader.ReadLine();
			if (sLine == null) {
				return false;
			}
			aRow = sLine.Split(cDelimiter);
			return true;
		}

		public string this[int iIndex] {
			// Virtual columns follow the real ones: with 3 real and 1 virtual, indexes 0-2 read
			// the line and 3 the stored value. Without a file header, every index reads the line.
			get { return iIndex < Header.Length - dVirtual.Count || Header.Length == dVirtual.Count ? aRow.ElementAtOrDefault(iIndex) : dVirtual[Header[iIndex]]; }
		}

		public string this[string sName] {
			// An unknown name gives -1, which returns null.
			get { return this[Array.IndexOf(Header, sName)]; }
		}
	}
}
