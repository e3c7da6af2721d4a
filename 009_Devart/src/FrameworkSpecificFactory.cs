using System;

/// <summary>
/// Chooses the SQL provider once per process by checking whether .NET 3.5 SP1 is installed.
/// </summary>
internal class FrameworkSpecificFactory
{
    private static SqlProvider instance;
    /// <summary>
    /// Lazy creation has no lock, so concurrent first calls may each create a provider.
    /// </summary>
    public static SqlProvider Instance
    {
        get
        {
            if (instance == null)
                instance = CreateNewInstance();
            return instance;
        }
    }

    private static SqlProvider CreateNewInstance()
    {
        if (IsNET35_SP_1())
            return new NetFx35Sp1Provider();
        return new SqlProvider();
    }

    private static bool IsNET35_SP_1()
    {
        Microsoft.Win32.RegistryKey key = null;

        key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5");

        if (key != null)
        {
            //we are looking for a 3.5 installation

            // Now find out whether service pack 1 is applied.
            // For that, we look for the value "SP" of type Int32, which must be 1.
            Object valueSP = key.GetValue("SP");
            if (valueSP != null)
            {
                int SP;
                // The value is compared as text so registry values of any numeric type can be
                // read.
                if (Int32.TryParse(valueSP.ToString(), out SP))
                {
                    // Returns here without reaching the disposal below, so the key stays open on
                    // this path.
                    return SP == 1;
                }
            }
        }

        if (key != null)
            ((IDisposable)key).Dispose();

        return false;
    }
}
