using System;
using Devart.Shell;

namespace Devart.SytaTor
{
	/// <summary>Represents an object that can be a pages in database object editor.</summary>
	public interface IEditorPage : IDisposable
	{
		/// <summary>Gets a full name of the page.</summary>
		/// <remarks>In Microsoft Visual Studio environment: IDisp/CLSID_*.</remarks>
		string Id { get; }

		/// <summary>Gets or sets a value indicating whether page is visible.</summary>
		bool Visible { get; set; }

		/// <summary>Gets or sets a value indicating whether page is selected.</summary>
		PageState State { get; set; }

		/// <summary>Gets a page help context.</summary>
		IHelpContext HelpContext { get; }

		/// <summary>Gets a page help keyword.</summary>
		string HelpKeyword { get; }

		/// <summary>Gets a local object which is edited by database object editor.</summary>
		object SelectedObject { get; }


		/// <summary>Saves state of controls for editor objects.</summary>
		void SaveControlsState();

		/// <summary>Activates page in editor.</summary>
		void Activate();

		/// <summary>Loads local object to controls.</summary>
		/// <param name="localObject">Local object.</param>
		void LoadToControls(IDbObject localObject);
	}

	/// <summary>Represents an object that provides information about database object editor page.</summary>
	public interface IEditorPageInfo
	{
		/// <summary>Gets a name of the page.</summary>
		/// <remarks>It is used to save page properties in the registry.</remarks>
		string Name { get; }

		/// <summary>Gets a title of the page.</summary>
		string Title { get; }

		/// <summary>Gets a page shell context.</summary>
		string UIContext { get; }

		/// <summary>Gets a page shortcut context.</summary>
		/// <remarks>It is used to activate page shortcuts.</remarks>
		string ShortcutContext { get; }

		/// <summary>Gets a index of image in information page image list.</summary>
		int ImageId { get; }

		/// <summary>Gets a database object editor page.</summary>
		IEditorPage EditorPage { get; }

		/// <summary>Gets a visibility of page by default.</summary>
		bool VisibleByDefault { get; }
	}
}
