using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

namespace Devart.SytaTor
{
    public interface IParametersControl
    {
        bool EditableCollection { get; set; }
        bool AfterExecute { get; set; }

        /// <summary>
        /// Indicates, is any values has modified
        /// </summary>
        bool Modified { get; }
        string HelpKeyword { get; set; }

        IDbConnection Connection { get; set; }

        /// <summary>
        /// Check that all parameters fields are set correctly. If has error - focus this cell and return false.
        /// </summary>
        /// <returns>true if all ok, otherwise - false</returns>
        bool CheckParametersValid();

        IList<IDataParameter> GetParameters();

        /// <summary>
        /// Applys changed.
        /// </summary>
        /// <param name="causeValidation">If true - fire necessary events for cause validation. For example - may be exceptions</param>
        /// <returns>true if all ok, otherwise - false</returns>
        bool ApplyChanges(bool causeValidation);

        void FillControls(IList<IDataParameter> parameters);
        /// <summary>
        /// This saves and loads extra settings under the given registry key, which the caller
        /// provides.
        /// </summary>
        void SaveRegistryAdditionalInfo(RegistryKey key);
        void LoadRegistryAdditionalInfo(RegistryKey key);
    }
}
