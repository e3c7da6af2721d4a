/*
 * A cloneable comparison object that also carries its mapped sub-objects and a settable flag for
 * inclusion as a dependency.
 */
using System;
using System.Collections.Generic;
using Devart.SytaTor.DeclarationRepository;
using Devart.SytaTor.LanguageService.Lexer;
using Devart.SytaTor.DbObjects;

namespace Devart.SytaTor.Compare
{
	public interface ISchemaComparisonObject : IComparisonObject, ICloneable
	{
		IList<IComparisonObject> MappedSubObjects { get; set; }
		bool IncludedAsDependency { get; set; }
	}
}
