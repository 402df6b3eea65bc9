/*
 * Exposes a COM component whose workbook operations run on an ExcelFile created inside a separate
 * application domain named ExcelManager. The first CreateNew or Load calls Create, which builds
 * the domain, creates ExcelFile there and registers a MyClientSponsor on its remoting lease so the
 * object stays alive between calls. Later calls forward to that instance, wrapping values in
 * CellValue. Close releases the instance but keeps the domain for the next Create, and the
 * finalizer unloads the domain. Failures inside Create are kept in _LastError and read back
 * through GetLastError.
 */
using System;
using System.Runtime.InteropServices;

namespace ExcelManager
{
    [Guid("B4B45178-7DC1-4a81-BF79-30AEAED634CB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IExcelManagerEvents))]
    public class ExcelManagerImp : IExcelManager
    {
        private ExcelFile _ExcelFile;
        private string _LastError;

        /// <summary>
        /// A non-empty message from this wrapper, set when Create fails, takes precedence. Once a
        /// later call clears it, the ExcelFile's own last error is reported, and with no instance
        /// an empty string.
        /// </summary>
        public string GetLastError()
        {
            if (_LastError != "")
                return _LastError;

            if (_ExcelFile != null)
                return _ExcelFile.GetLastError();

            return "";
        }
        
        private System.AppDomainSetup setup = null;
        private System.Security.Policy.Evidence evidence = null;
        private System.AppDomain hostedAppDomain = null;
        private System.Runtime.Remoting.ObjectHandle handle = null;
        private System.Runtime.Remoting.Lifetime.ILease lease;
        private MyClientSponsor sponsor;

        /// <summary>
        /// The lease of the remote ExcelFile calls Renewal when it is about to expire. Returning 20
        /// seconds extends the lease, so the object lives as long as this sponsor stays registered;
        /// Close unregisters it.
        /// </summary>
        public class MyClientSponsor : MarshalByRefObject, System.Runtime.Remoting.Lifetime.ISponsor
        {
            private DateTime lastRenewal;

            public MyClientSponsor()
            {
                lastRenewal = DateTime.Now;
            }

            public TimeSpan Renewal(System.Runtime.Remoting.Lifetime.ILease lease)
            {
                lastRenewal = DateTime.Now;
                return TimeSpan.FromSeconds(20);
            }
        }

        public ExcelManagerImp()
        {
        }

        /// <summary>
        /// Unloads the hosted domain, and with it any file still open there. The finalizer thread
        /// can't unload a domain, so a thread of its own does it.
        /// </summary>
        ~ExcelManagerImp()
        {
            if (hostedAppDomain != null && !Environment.HasShutdownStarted)
                new System.Threading.Thread(domain => System.AppDomain.Unload((System.AppDomain)domain)).Start(hostedAppDomain);
        }

        /// <summary>
        /// Unregistering the sponsor lets the closed ExcelFile's lease run out. Clearing handle and
        /// lease makes the next Create build a fresh ExcelFile. The hosted domain itself is kept and
        /// reused.
        /// </summary>
        public void Close()
        {
            if (_ExcelFile != null)
            {
                _ExcelFile.Close();
                _ExcelFile = null;
                lease.Unregister(sponsor);
                handle = null;
                lease = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// The assembly is loaded from the executable's folder only to get the full name that
        /// CreateInstance needs. setup, evidence and the domain are made once and reused. A null
        /// handle, as at start or after Close, makes a new ExcelFile with a fresh sponsor. Any
        /// exception becomes _LastError and the method returns false.
        /// </summary>
        private bool Create()
        {
            try
            {
                string ExeLocation = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                System.Reflection.Assembly objAssem = System.Reflection.Assembly.LoadFrom(ExeLocation + @"\ExcelManager.dll");

                if (setup == null)
                    setup = new System.AppDomainSetup();
                setup.ApplicationBase = System.AppDomain.CurrentDomain.BaseDirectory;
                if (evidence == null)
                    evidence = new System.Security.Policy.Evidence();
                evidence.AddHost(new System.Security.Policy.Zone(System.Security.SecurityZone.MyComputer));
                if (hostedAppDomain == null)
                    hostedAppDomain = System.AppDomain.CreateDomain("ExcelManager", evidence, setup);

                if (handle == null)
                {
                    // The object is constructed in the hosted domain; handle lets this domain
                    // reach it, and Unwrap below yields the reference used by every forwarding
                    // call.
                    handle = hostedAppDomain.CreateInstance(objAssem.FullName, typeof(ExcelFile).FullName);
                    lease = (System.Runtime.Remoting.Lifetime.ILease)handle.GetLifetimeService();
                    sponsor = new MyClientSponsor();
                    lease.Register(sponsor);
                }

                _ExcelFile = (ExcelFile)handle.Unwrap();
                _LastError = "";
            }
            catch (Exception e)
            {
                _LastError = e.Message;
                _ExcelFile = null;
            }

            return (_ExcelFile != null);
        }

        public bool CreateNew(string FilePath, uint sheetcount)
        {
            // Only the first call, or the first after Close, builds the ExcelFile; a failure
            // leaves its message for GetLastError.
            if ((_ExcelFile == null) && (!Create()))
                return false;

            // Clearing here lets GetLastError fall through to whatever error ExcelFile.Create
            // records.
            _LastError = "";
            return _ExcelFile.Create(FilePath, sheetcount);
        }

        public bool Load(string FilePath)
        {
            if ((_ExcelFile == null) && (!Create()))
                return false;

            _LastError = "";
            return _ExcelFile.Load(FilePath);
        }

        public void Save()
        {
            _LastError = "";
            if (_ExcelFile != null)
                _ExcelFile.Save();
        }

        public string About
        {
            get
            {
                return "This component for working with xlsx files";
            }
        }

        /// <summary>
        /// These cell getters and setters don't check _ExcelFile, so they need a successful
        /// CreateNew or Load first; otherwise they throw NullReferenceException.
        /// </summary>
        public string GetCellAsString(int sheetId, UInt32 row, UInt32 pos)
        {
            return _ExcelFile.GetCellValue(sheetId, row, pos).GetStringValue();
        }

        public int GetCellAsInt(int sheetId, UInt32 row, UInt32 pos)
        {
            return _ExcelFile.GetCellValue(sheetId, row, pos).GetIntValue();
        }

        /// <summary>
        /// An int cell returns 0 here, since CellValue.GetDoubleValue ignores the type tag.
        /// </summary>
        public double GetCellAsDouble(int sheetId, UInt32 row, UInt32 pos)
        {
            return _ExcelFile.GetCellValue(sheetId, row, pos).GetDoubleValue();
        }

        public void SetCellAsString(int sheetId, UInt32 row, UInt32 pos, string val)
        {
            _ExcelFile.SetCellValue(sheetId, row, pos, new CellValue(val));
        }

        public void SetCellAsInt(int sheetId, UInt32 row, UInt32 pos, int val)
        {
            _ExcelFile.SetCellValue(sheetId, row, pos, new CellValue(val));
        }

        public void SetCellAsDouble(int sheetId, UInt32 row, UInt32 pos, double val)
        {
            _ExcelFile.SetCellValue(sheetId, row, pos, new CellValue(val));
        }

        /// <summary>
        /// With no open file the counts report 0, and AddRow and the AddCell methods do nothing.
        /// </summary>
        public int GetTotalWorkSheets()
        {
            if (_ExcelFile != null)
                return _ExcelFile.GetTotalWorkSheets();
            return 0;
        }

        public int GetTotalWorkRows(int sheetId)
        {
            if (_ExcelFile != null)
                return _ExcelFile.GetTotalWorkRows(sheetId);
            return 0;
        }

        public void AddRow(int sheetId)
        {
            if (_ExcelFile != null)
                _ExcelFile.AddRow(sheetId);
        }

        public void AddCellAsString(int sheetId, string val)
        {
            if (_ExcelFile != null)
                _ExcelFile.AddCellAtLastRow(sheetId, new CellValue(val));
        }

        public void AddCellAsInt(int sheetId, int val)
        {
            if (_ExcelFile != null)
                _ExcelFile.AddCellAtLastRow(sheetId, new CellValue(val));
        }

        /// <summary>
        /// The value is stored as a double cell, as in SetCellAsDouble.
        /// </summary>
        public void AddCellAsFloat(int sheetId, double val)
        {
            if (_ExcelFile != null)
                _ExcelFile.AddCellAtLastRow(sheetId, new CellValue(val));
        }
    }
}
