using System;
using System.Windows.Forms;

namespace Devart.SytaTor
{
	/// <summary>Represents a set of properties and methods that all editors must expose.</summary>
	public interface IDbObjectEditorForm
	{
		/// <summary>Gets or sets cached object index in the collection object.</summary>
		int CollectionInsertIndex { get; set; }

		/// <summary>Initializes an editor form with a database object.</summary>
		/// <param name="editorFormMode">Editor mode.</param>
		/// <param name="dbObject">Database object.</param>
		/// <param name="ownerDbObject">Database object that is an owner of this database object.</param>
		void Initialize(EditorFormMode editorFormMode, IDbObject dbObject, IDbObject ownerDbObject);

		/// <summary>Sets database object property and updates editor controls.</summary>
		void SetProperty(string propertyName, object value);

		/// <summary>Displays editor form.</summary>
		/// <returns>Dialog result.</returns>
		DialogResult ShowDialog();

		/// <summary>Raised while editor form is validated.</summary>
		event EventHandler<ValidateChangesEventArgs> ValidateChanges;
	}
}
