namespace Devart.SytaTor
{
	///<summary>Provides possibility of filtering items within list.</summary>
	public interface IFilterableItem
	{
		///<summary>Gets a flag indicating if item can be selected by filter provider as best matching item within the list.</summary>
		bool CanSelectAsBestMatch { get; }

		///<summary>Gets parts of the filtered item to attempt selection by.</summary>
		string[] FilterParts { get; }
	}
}
