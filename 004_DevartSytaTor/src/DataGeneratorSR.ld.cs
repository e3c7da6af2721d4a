using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
namespace Devart.SytaTor;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
public class DataGeneratorSR
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	internal DataGeneratorSR()
	{
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public static ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				resourceMan = new ResourceManager("Devart.SytaTor.DataGeneratorSR", typeof(DataGeneratorSR).Assembly);
			}
			return resourceMan;
		}
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public static CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	public static string ArrowButtonHint => ResourceManager.GetString("ArrowButtonHint", resourceCulture);

	public static string BaseOptionsCommentPropertyNullText => ResourceManager.GetString("BaseOptionsCommentPropertyNullText", resourceCulture);

	public static string BirthDateViewColumnAgeRange => ResourceManager.GetString("BirthDateViewColumnAgeRange", resourceCulture);

	public static string BirthDateViewColumnCategory => ResourceManager.GetString("BirthDateViewColumnCategory", resourceCulture);

	public static string CancelQuestion => ResourceManager.GetString("CancelQuestion", resourceCulture);

	public static string CategoryBasic => ResourceManager.GetString("CategoryBasic", resourceCulture);

	public static string CategoryBusiness => ResourceManager.GetString("CategoryBusiness", resourceCulture);

	public static string CategoryHealth => ResourceManager.GetString("CategoryHealth", resourceCulture);

	public static string CategoryIT => ResourceManager.GetString("CategoryIT", resourceCulture);

	public static string CategoryLocation => ResourceManager.GetString("CategoryLocation", resourceCulture);

	public static string CategoryOther => ResourceManager.GetString("CategoryOther", resourceCulture);

	public static string CategoryPayment => ResourceManager.GetString("CategoryPayment", resourceCulture);

	public static string CategoryPersonal => ResourceManager.GetString("CategoryPersonal", resourceCulture);

	public static string CategoryProduct => ResourceManager.GetString("CategoryProduct", resourceCulture);

	public static string CategorySqlTypes => ResourceManager.GetString("CategorySqlTypes", resourceCulture);

	public static string ChangeDGPropertiesCommandText => ResourceManager.GetString("ChangeDGPropertiesCommandText", resourceCulture);

	public static string ChangeDGPropertiesCommandToolTip => ResourceManager.GetString("ChangeDGPropertiesCommandToolTip", resourceCulture);

	public static string Check => ResourceManager.GetString("Check", resourceCulture);

	public static string CheckConstraint => ResourceManager.GetString("CheckConstraint", resourceCulture);

	public static string CheckConstraintMeaningRangeInfo => ResourceManager.GetString("CheckConstraintMeaningRangeInfo", resourceCulture);

	public static string CheckConstraintOfTable => ResourceManager.GetString("CheckConstraintOfTable", resourceCulture);

	public static string ChooseTable => ResourceManager.GetString("ChooseTable", resourceCulture);

	public static string ChooseView => ResourceManager.GetString("ChooseView", resourceCulture);

	public static string CircularDependecyNotResolved => ResourceManager.GetString("CircularDependecyNotResolved", resourceCulture);

	public static string ClickToNavigateToNextInvalidTable => ResourceManager.GetString("ClickToNavigateToNextInvalidTable", resourceCulture);

	public static string ColumnAliasMustBeSpecified => ResourceManager.GetString("ColumnAliasMustBeSpecified", resourceCulture);

	public static string ColumnNotSpecified => ResourceManager.GetString("ColumnNotSpecified", resourceCulture);

	public static string ColumnValidationFormatText => ResourceManager.GetString("ColumnValidationFormatText", resourceCulture);

	public static string CommandLineGenerateDataArgumentDescription => ResourceManager.GetString("CommandLineGenerateDataArgumentDescription", resourceCulture);

	public static string CommandLineGenerateDataErrorProject => ResourceManager.GetString("CommandLineGenerateDataErrorProject", resourceCulture);

	public static string CommandLineGenerateDataOptionErrorModeDescription => ResourceManager.GetString("CommandLineGenerateDataOptionErrorModeDescription", resourceCulture);

	public static string CommandLineGenerateDataOptionSourceFileDescription => ResourceManager.GetString("CommandLineGenerateDataOptionSourceFileDescription", resourceCulture);

	public static string CommandLineGenerateDataOptionTimeCheckDescription => ResourceManager.GetString("CommandLineGenerateDataOptionTimeCheckDescription", resourceCulture);

	public static string CommandLineGenerateDataProgressTemplate => ResourceManager.GetString("CommandLineGenerateDataProgressTemplate", resourceCulture);

	public static string CommandLineGenerateDataTimeCheckTemplate => ResourceManager.GetString("CommandLineGenerateDataTimeCheckTemplate", resourceCulture);

	public static string CommandLineGenerateResultDestTemplate => ResourceManager.GetString("CommandLineGenerateResultDestTemplate", resourceCulture);

	public static string CommandLineGenerateSuccessResultTemplate => ResourceManager.GetString("CommandLineGenerateSuccessResultTemplate", resourceCulture);

	public static string CommandLinePopulateSuccessResultTemplate => ResourceManager.GetString("CommandLinePopulateSuccessResultTemplate", resourceCulture);

	public static string CompositeUniqueKeyOverlappedFKeyNotSupported => ResourceManager.GetString("CompositeUniqueKeyOverlappedFKeyNotSupported", resourceCulture);

	public static string ConnectionIsUsedInDocument => ResourceManager.GetString("ConnectionIsUsedInDocument", resourceCulture);

	public static string ConnectionNotSpecified => ResourceManager.GetString("ConnectionNotSpecified", resourceCulture);

	public static string ContinueModifyingConnection => ResourceManager.GetString("ContinueModifyingConnection", resourceCulture);

	public static string ContinueRemovingConnection => ResourceManager.GetString("ContinueRemovingConnection", resourceCulture);

	public static string CreditCardTypeGeneratorNoneDependsColumn => ResourceManager.GetString("CreditCardTypeGeneratorNoneDependsColumn", resourceCulture);

	public static string CreditCardViewColumnCode => ResourceManager.GetString("CreditCardViewColumnCode", resourceCulture);

	public static string CreditCardViewColumnName => ResourceManager.GetString("CreditCardViewColumnName", resourceCulture);

	public static string DatabaseNotSpecified => ResourceManager.GetString("DatabaseNotSpecified", resourceCulture);

	public static string DataCollisionMessage => ResourceManager.GetString("DataCollisionMessage", resourceCulture);

	public static string DataCollisionMessagePreview => ResourceManager.GetString("DataCollisionMessagePreview", resourceCulture);

	public static string DataGenerationError => ResourceManager.GetString("DataGenerationError", resourceCulture);

	public static string DataGenerationFileName => ResourceManager.GetString("DataGenerationFileName", resourceCulture);

	public static string DataGenerationFormatOptionsResetQuestion => ResourceManager.GetString("DataGenerationFormatOptionsResetQuestion", resourceCulture);

	public static string DataGenerationInvalidValueExceptionFormat => ResourceManager.GetString("DataGenerationInvalidValueExceptionFormat", resourceCulture);

	public static string DataGenerationNotPossibleForForeignKey => ResourceManager.GetString("DataGenerationNotPossibleForForeignKey", resourceCulture);

	public static string DataGenerationNotPossibleForForeingKey2 => ResourceManager.GetString("DataGenerationNotPossibleForForeingKey2", resourceCulture);

	public static string DataGenerationOptionDesc_BackupDatabase => ResourceManager.GetString("DataGenerationOptionDesc_BackupDatabase", resourceCulture);

	public static string DataGenerationOptionDesc_BulkInsert => ResourceManager.GetString("DataGenerationOptionDesc_BulkInsert", resourceCulture);

	public static string DataGenerationOptionDesc_DisableDdlTriggers => ResourceManager.GetString("DataGenerationOptionDesc_DisableDdlTriggers", resourceCulture);

	public static string DataGenerationOptionDesc_DisableDmlTriggers => ResourceManager.GetString("DataGenerationOptionDesc_DisableDmlTriggers", resourceCulture);

	public static string DataGenerationOptionDesc_DisableForeignKeys => ResourceManager.GetString("DataGenerationOptionDesc_DisableForeignKeys", resourceCulture);

	public static string DataGenerationOptionDesc_DropCheckConstraints => ResourceManager.GetString("DataGenerationOptionDesc_DropCheckConstraints", resourceCulture);

	public static string DataGenerationOptionDesc_DropKeys => ResourceManager.GetString("DataGenerationOptionDesc_DropKeys", resourceCulture);

	public static string DataGenerationOptionDesc_ExcludeComments => ResourceManager.GetString("DataGenerationOptionDesc_ExcludeComments", resourceCulture);

	public static string DataGenerationOptionDesc_ExecuteAsSingleTransaction => ResourceManager.GetString("DataGenerationOptionDesc_ExecuteAsSingleTransaction", resourceCulture);

	public static string DataGenerationOptionDesc_UseSchemaNamePrefix => ResourceManager.GetString("DataGenerationOptionDesc_UseSchemaNamePrefix", resourceCulture);

	public static string DataGenerationOptions_BulkInsert => ResourceManager.GetString("DataGenerationOptions_BulkInsert", resourceCulture);

	public static string DataGenerationWizard => ResourceManager.GetString("DataGenerationWizard", resourceCulture);

	public static string DataGenerator => ResourceManager.GetString("DataGenerator", resourceCulture);

	public static string DataGeneratorCommandText => ResourceManager.GetString("DataGeneratorCommandText", resourceCulture);

	public static string DataGeneratorCommandToolTipText => ResourceManager.GetString("DataGeneratorCommandToolTipText", resourceCulture);

	public static string DataGeneratorProperties => ResourceManager.GetString("DataGeneratorProperties", resourceCulture);

	public static string DataGeneratorWizardActionText => ResourceManager.GetString("DataGeneratorWizardActionText", resourceCulture);

	public static string DataPopulationDone => ResourceManager.GetString("DataPopulationDone", resourceCulture);

	public static string DataPopulationStarted => ResourceManager.GetString("DataPopulationStarted", resourceCulture);

	public static string DataPopulationToFileStarted => ResourceManager.GetString("DataPopulationToFileStarted", resourceCulture);

	public static string DateTimeOffsetFromColumn_WelcomeMessage => ResourceManager.GetString("DateTimeOffsetFromColumn_WelcomeMessage", resourceCulture);

	public static string DateTimeRangeType_MinMaxDate => ResourceManager.GetString("DateTimeRangeType_MinMaxDate", resourceCulture);

	public static string DateTimeRangeType_Now => ResourceManager.GetString("DateTimeRangeType_Now", resourceCulture);

	public static string DateTimeRangeType_OffsetFromColumn => ResourceManager.GetString("DateTimeRangeType_OffsetFromColumn", resourceCulture);

	public static string DeleteDataCommentStatement => ResourceManager.GetString("DeleteDataCommentStatement", resourceCulture);

	public static string DGColumnGeneratorCaption => ResourceManager.GetString("DGColumnGeneratorCaption", resourceCulture);

	public static string DgDatabaseComboBox_NullText => ResourceManager.GetString("DgDatabaseComboBox_NullText", resourceCulture);

	public static string DgDatabaseNameMultipleSchemas => ResourceManager.GetString("DgDatabaseNameMultipleSchemas", resourceCulture);

	public static string DGDocumentViewCaption => ResourceManager.GetString("DGDocumentViewCaption", resourceCulture);

	public static string DgErrorCanntCreateDGForFK => ResourceManager.GetString("DgErrorCanntCreateDGForFK", resourceCulture);

	public static string DgErrorCheckConstraintCanNotConvertValue => ResourceManager.GetString("DgErrorCheckConstraintCanNotConvertValue", resourceCulture);

	public static string DgErrorCheckConstraintFunctionArgAreNotSupported => ResourceManager.GetString("DgErrorCheckConstraintFunctionArgAreNotSupported", resourceCulture);

	public static string DgErrorCheckConstraintFunctionIsNotSupported => ResourceManager.GetString("DgErrorCheckConstraintFunctionIsNotSupported", resourceCulture);

	public static string DgErrorCheckConstraintIsInInconsistentState => ResourceManager.GetString("DgErrorCheckConstraintIsInInconsistentState", resourceCulture);

	public static string DgErrorCheckConstraintIsNotSupported => ResourceManager.GetString("DgErrorCheckConstraintIsNotSupported", resourceCulture);

	public static string DgErrorCheckConstraintOperationIsNotSupported => ResourceManager.GetString("DgErrorCheckConstraintOperationIsNotSupported", resourceCulture);

	public static string DgErrorCheckConstraintPrecisionIncompatibility => ResourceManager.GetString("DgErrorCheckConstraintPrecisionIncompatibility", resourceCulture);

	public static string DgErrorColumnCantInclude => ResourceManager.GetString("DgErrorColumnCantInclude", resourceCulture);

	public static string DgErrorColumnNotHasGenerator => ResourceManager.GetString("DgErrorColumnNotHasGenerator", resourceCulture);

	public static string DgErrorDataCannotBeGenerated => ResourceManager.GetString("DgErrorDataCannotBeGenerated", resourceCulture);

	public static string DgErrorDescribingErrorMessage => ResourceManager.GetString("DgErrorDescribingErrorMessage", resourceCulture);

	public static string DgErrorNoRegisteredDGForColumn => ResourceManager.GetString("DgErrorNoRegisteredDGForColumn", resourceCulture);

	public static string DgErrorNoTables => ResourceManager.GetString("DgErrorNoTables", resourceCulture);

	public static string DgErrorNotFoundRefColumn => ResourceManager.GetString("DgErrorNotFoundRefColumn", resourceCulture);

	public static string DgErrorNotFoundRefTable => ResourceManager.GetString("DgErrorNotFoundRefTable", resourceCulture);

	public static string DgErrorNotFoundTableFK => ResourceManager.GetString("DgErrorNotFoundTableFK", resourceCulture);

	public static string DgErrorOnCreateView => ResourceManager.GetString("DgErrorOnCreateView", resourceCulture);

	public static string DgErrorOnCreateViewModel => ResourceManager.GetString("DgErrorOnCreateViewModel", resourceCulture);

	public static string DgErrorOptionsNotSpecified => ResourceManager.GetString("DgErrorOptionsNotSpecified", resourceCulture);

	public static string DgErrorRefTableIsNotIncluded => ResourceManager.GetString("DgErrorRefTableIsNotIncluded", resourceCulture);

	public static string DGTableControlCaption => ResourceManager.GetString("DGTableControlCaption", resourceCulture);

	public static string DocumentDataGeneratorFileFilter => ResourceManager.GetString("DocumentDataGeneratorFileFilter", resourceCulture);

	public static string DocWizardConnectionPageCaption => ResourceManager.GetString("DocWizardConnectionPageCaption", resourceCulture);

	public static string DocWizardConnectionPageDescription => ResourceManager.GetString("DocWizardConnectionPageDescription", resourceCulture);

	public static string DocWizardOptionsPageDescription => ResourceManager.GetString("DocWizardOptionsPageDescription", resourceCulture);

	public static string EncryptionTypeNotFIPScoomliant => ResourceManager.GetString("EncryptionTypeNotFIPScoomliant", resourceCulture);

	public static string ErrorAnotherGeneratorNeeded => ResourceManager.GetString("ErrorAnotherGeneratorNeeded", resourceCulture);

	public static string ErrorOverlappedForeingKeyWithCircularDependency => ResourceManager.GetString("ErrorOverlappedForeingKeyWithCircularDependency", resourceCulture);

	public static string ExcludeAllTablesCommandText => ResourceManager.GetString("ExcludeAllTablesCommandText", resourceCulture);

	public static string Expression => ResourceManager.GetString("Expression", resourceCulture);

	public static string FilesFolderBrowseDescription => ResourceManager.GetString("FilesFolderBrowseDescription", resourceCulture);

	public static string FilesFolderGeneratorViewDefaultText => ResourceManager.GetString("FilesFolderGeneratorViewDefaultText", resourceCulture);

	public static string FillInfoComputed => ResourceManager.GetString("FillInfoComputed", resourceCulture);

	public static string FillInfoFK => ResourceManager.GetString("FillInfoFK", resourceCulture);

	public static string FillInfoFKToolTip => ResourceManager.GetString("FillInfoFKToolTip", resourceCulture);

	public static string FillInfoIncremental => ResourceManager.GetString("FillInfoIncremental", resourceCulture);

	public static string FillInfoNotComparable => ResourceManager.GetString("FillInfoNotComparable", resourceCulture);

	public static string FillInfoNotSupported => ResourceManager.GetString("FillInfoNotSupported", resourceCulture);

	public static string FillInfoRandom => ResourceManager.GetString("FillInfoRandom", resourceCulture);

	public static string FillInfoSeeded => ResourceManager.GetString("FillInfoSeeded", resourceCulture);

	public static string FillInfoServerAssigned => ResourceManager.GetString("FillInfoServerAssigned", resourceCulture);

	public static string FillInfoServerAssignedDesc => ResourceManager.GetString("FillInfoServerAssignedDesc", resourceCulture);

	public static string FillInfoTypeNotSupported => ResourceManager.GetString("FillInfoTypeNotSupported", resourceCulture);

	public static string ForeignKeyCircularDependencyError => ResourceManager.GetString("ForeignKeyCircularDependencyError", resourceCulture);

	public static string ForeignKeyManualColumnTemplate => ResourceManager.GetString("ForeignKeyManualColumnTemplate", resourceCulture);

	public static string ForeignKeyManualFKTemplate => ResourceManager.GetString("ForeignKeyManualFKTemplate", resourceCulture);

	public static string FormattingDateTypeDateTimeOffsetTypeName => ResourceManager.GetString("FormattingDateTypeDateTimeOffsetTypeName", resourceCulture);

	public static string FormattingPreviewFullDateTimeLongTime => ResourceManager.GetString("FormattingPreviewFullDateTimeLongTime", resourceCulture);

	public static string FormattingPreviewFullDatetimeShortTime => ResourceManager.GetString("FormattingPreviewFullDatetimeShortTime", resourceCulture);

	public static string FormattingPreviewGeneralDateTimeLongTime => ResourceManager.GetString("FormattingPreviewGeneralDateTimeLongTime", resourceCulture);

	public static string FormattingPreviewGeneralDateTimeLongTimeWithMicroseconds => ResourceManager.GetString("FormattingPreviewGeneralDateTimeLongTimeWithMicroseconds", resourceCulture);

	public static string FormattingPreviewGeneralDateTimeOffsetLongTimeWithMicroseconds => ResourceManager.GetString("FormattingPreviewGeneralDateTimeOffsetLongTimeWithMicroseconds", resourceCulture);

	public static string FormattingPreviewGeneralDateTimeShortTime => ResourceManager.GetString("FormattingPreviewGeneralDateTimeShortTime", resourceCulture);

	public static string FormattingPreviewLongDate => ResourceManager.GetString("FormattingPreviewLongDate", resourceCulture);

	public static string FormattingPreviewMonthDay => ResourceManager.GetString("FormattingPreviewMonthDay", resourceCulture);

	public static string FormattingPreviewShortDate => ResourceManager.GetString("FormattingPreviewShortDate", resourceCulture);

	public static string FormattingPreviewYearMonth => ResourceManager.GetString("FormattingPreviewYearMonth", resourceCulture);

	public static string GeneralSettingsControlCaption => ResourceManager.GetString("GeneralSettingsControlCaption", resourceCulture);

	public static string GenerateDataCommandText => ResourceManager.GetString("GenerateDataCommandText", resourceCulture);

	public static string GenerateDataCommandToolTipText => ResourceManager.GetString("GenerateDataCommandToolTipText", resourceCulture);

	public static string GeneratedToTheFile => ResourceManager.GetString("GeneratedToTheFile", resourceCulture);

	public static string GenerateText => ResourceManager.GetString("GenerateText", resourceCulture);

	public static string GeneratorDescriptionAbaRtn => ResourceManager.GetString("GeneratorDescriptionAbaRtn", resourceCulture);

	public static string GeneratorDescriptionBigint => ResourceManager.GetString("GeneratorDescriptionBigint", resourceCulture);

	public static string GeneratorDescriptionBinary => ResourceManager.GetString("GeneratorDescriptionBinary", resourceCulture);

	public static string GeneratorDescriptionBirthDate => ResourceManager.GetString("GeneratorDescriptionBirthDate", resourceCulture);

	public static string GeneratorDescriptionBit => ResourceManager.GetString("GeneratorDescriptionBit", resourceCulture);

	public static string GeneratorDescriptionCASIN => ResourceManager.GetString("GeneratorDescriptionCASIN", resourceCulture);

	public static string GeneratorDescriptionChar => ResourceManager.GetString("GeneratorDescriptionChar", resourceCulture);

	public static string GeneratorDescriptionCheckConstraint => ResourceManager.GetString("GeneratorDescriptionCheckConstraint", resourceCulture);

	public static string GeneratorDescriptionCODEN => ResourceManager.GetString("GeneratorDescriptionCODEN", resourceCulture);

	public static string GeneratorDescriptionConstantGenerator => ResourceManager.GetString("GeneratorDescriptionConstantGenerator", resourceCulture);

	public static string GeneratorDescriptionCreditCardGenerator => ResourceManager.GetString("GeneratorDescriptionCreditCardGenerator", resourceCulture);

	public static string GeneratorDescriptionCreditCardTypeGenerator => ResourceManager.GetString("GeneratorDescriptionCreditCardTypeGenerator", resourceCulture);

	public static string GeneratorDescriptionCUSIP => ResourceManager.GetString("GeneratorDescriptionCUSIP", resourceCulture);

	public static string GeneratorDescriptionDate => ResourceManager.GetString("GeneratorDescriptionDate", resourceCulture);

	public static string GeneratorDescriptionDateTime => ResourceManager.GetString("GeneratorDescriptionDateTime", resourceCulture);

	public static string GeneratorDescriptionDecimal => ResourceManager.GetString("GeneratorDescriptionDecimal", resourceCulture);

	public static string GeneratorDescriptionDouble => ResourceManager.GetString("GeneratorDescriptionDouble", resourceCulture);

	public static string GeneratorDescriptionEAN13 => ResourceManager.GetString("GeneratorDescriptionEAN13", resourceCulture);

	public static string GeneratorDescriptionFilesFolder => ResourceManager.GetString("GeneratorDescriptionFilesFolder", resourceCulture);

	public static string GeneratorDescriptionFloat => ResourceManager.GetString("GeneratorDescriptionFloat", resourceCulture);

	public static string GeneratorDescriptionForeignKey => ResourceManager.GetString("GeneratorDescriptionForeignKey", resourceCulture);

	public static string GeneratorDescriptionForeignKeyShortName => ResourceManager.GetString("GeneratorDescriptionForeignKeyShortName", resourceCulture);

	public static string GeneratorDescriptionIban => ResourceManager.GetString("GeneratorDescriptionIban", resourceCulture);

	public static string GeneratorDescriptionImage => ResourceManager.GetString("GeneratorDescriptionImage", resourceCulture);

	public static string GeneratorDescriptionIMEI => ResourceManager.GetString("GeneratorDescriptionIMEI", resourceCulture);

	public static string GeneratorDescriptionIMEISV => ResourceManager.GetString("GeneratorDescriptionIMEISV", resourceCulture);

	public static string GeneratorDescriptionIMO => ResourceManager.GetString("GeneratorDescriptionIMO", resourceCulture);

	public static string GeneratorDescriptionInt => ResourceManager.GetString("GeneratorDescriptionInt", resourceCulture);

	public static string GeneratorDescriptionIP4Address => ResourceManager.GetString("GeneratorDescriptionIP4Address", resourceCulture);

	public static string GeneratorDescriptionISBN => ResourceManager.GetString("GeneratorDescriptionISBN", resourceCulture);

	public static string GeneratorDescriptionISBN13 => ResourceManager.GetString("GeneratorDescriptionISBN13", resourceCulture);

	public static string GeneratorDescriptionISIN => ResourceManager.GetString("GeneratorDescriptionISIN", resourceCulture);

	public static string GeneratorDescriptionISMN => ResourceManager.GetString("GeneratorDescriptionISMN", resourceCulture);

	public static string GeneratorDescriptionISMN13 => ResourceManager.GetString("GeneratorDescriptionISMN13", resourceCulture);

	public static string GeneratorDescriptionISSN => ResourceManager.GetString("GeneratorDescriptionISSN", resourceCulture);

	public static string GeneratorDescriptionISSN13 => ResourceManager.GetString("GeneratorDescriptionISSN13", resourceCulture);

	public static string GeneratorDescriptionJson => ResourceManager.GetString("GeneratorDescriptionJson", resourceCulture);

	public static string GeneratorDescriptionLoremIpsum => ResourceManager.GetString("GeneratorDescriptionLoremIpsum", resourceCulture);

	public static string GeneratorDescriptionNHS => ResourceManager.GetString("GeneratorDescriptionNHS", resourceCulture);

	public static string GeneratorDescriptionPassword => ResourceManager.GetString("GeneratorDescriptionPassword", resourceCulture);

	public static string GeneratorDescriptionPTN => ResourceManager.GetString("GeneratorDescriptionPTN", resourceCulture);

	public static string GeneratorDescriptionPython => ResourceManager.GetString("GeneratorDescriptionPython", resourceCulture);

	public static string GeneratorDescriptionReal => ResourceManager.GetString("GeneratorDescriptionReal", resourceCulture);

	public static string GeneratorDescriptionRegex => ResourceManager.GetString("GeneratorDescriptionRegex", resourceCulture);

	public static string GeneratorDescriptionSEDOL => ResourceManager.GetString("GeneratorDescriptionSEDOL", resourceCulture);

	public static string GeneratorDescriptionShuffledText => ResourceManager.GetString("GeneratorDescriptionShuffledText", resourceCulture);

	public static string GeneratorDescriptionSmallInt => ResourceManager.GetString("GeneratorDescriptionSmallInt", resourceCulture);

	public static string GeneratorDescriptionSqlQuery => ResourceManager.GetString("GeneratorDescriptionSqlQuery", resourceCulture);

	public static string GeneratorDescriptionTableOrView => ResourceManager.GetString("GeneratorDescriptionTableOrView", resourceCulture);

	public static string GeneratorDescriptionTextFile => ResourceManager.GetString("GeneratorDescriptionTextFile", resourceCulture);

	public static string GeneratorDescriptionTime => ResourceManager.GetString("GeneratorDescriptionTime", resourceCulture);

	public static string GeneratorDescriptionTinyint => ResourceManager.GetString("GeneratorDescriptionTinyint", resourceCulture);

	public static string GeneratorDescriptionTwaddle => ResourceManager.GetString("GeneratorDescriptionTwaddle", resourceCulture);

	public static string GeneratorDescriptionUniqueidentifier => ResourceManager.GetString("GeneratorDescriptionUniqueidentifier", resourceCulture);

	public static string GeneratorDescriptionUPC => ResourceManager.GetString("GeneratorDescriptionUPC", resourceCulture);

	public static string GeneratorDescriptionVIN => ResourceManager.GetString("GeneratorDescriptionVIN", resourceCulture);

	public static string GeneratorDescriptionWeightedListNestedValues => ResourceManager.GetString("GeneratorDescriptionWeightedListNestedValues", resourceCulture);

	public static string GeneratorDescriptionWeightedListRangeValues => ResourceManager.GetString("GeneratorDescriptionWeightedListRangeValues", resourceCulture);

	public static string GeneratorDescriptionWeightedListRegexValues => ResourceManager.GetString("GeneratorDescriptionWeightedListRegexValues", resourceCulture);

	public static string GeneratorDescriptionWeightedListSimpleValues => ResourceManager.GetString("GeneratorDescriptionWeightedListSimpleValues", resourceCulture);

	public static string GeneratorDescriptionXml => ResourceManager.GetString("GeneratorDescriptionXml", resourceCulture);

	public static string GeneratorNameAbaRtn => ResourceManager.GetString("GeneratorNameAbaRtn", resourceCulture);

	public static string GeneratorNameBigint => ResourceManager.GetString("GeneratorNameBigint", resourceCulture);

	public static string GeneratorNameBinary => ResourceManager.GetString("GeneratorNameBinary", resourceCulture);

	public static string GeneratorNameBirthDate => ResourceManager.GetString("GeneratorNameBirthDate", resourceCulture);

	public static string GeneratorNameBit => ResourceManager.GetString("GeneratorNameBit", resourceCulture);

	public static string GeneratorNameCASIN => ResourceManager.GetString("GeneratorNameCASIN", resourceCulture);

	public static string GeneratorNameChar => ResourceManager.GetString("GeneratorNameChar", resourceCulture);

	public static string GeneratorNameCheckConstraint => ResourceManager.GetString("GeneratorNameCheckConstraint", resourceCulture);

	public static string GeneratorNameCODEN => ResourceManager.GetString("GeneratorNameCODEN", resourceCulture);

	public static string GeneratorNameConstantGenerator => ResourceManager.GetString("GeneratorNameConstantGenerator", resourceCulture);

	public static string GeneratorNameCreditCardGenerator => ResourceManager.GetString("GeneratorNameCreditCardGenerator", resourceCulture);

	public static string GeneratorNameCreditCardTypeGenerator => ResourceManager.GetString("GeneratorNameCreditCardTypeGenerator", resourceCulture);

	public static string GeneratorNameCUSIP => ResourceManager.GetString("GeneratorNameCUSIP", resourceCulture);

	public static string GeneratorNameCustomForeignKey => ResourceManager.GetString("GeneratorNameCustomForeignKey", resourceCulture);

	public static string GeneratorNameDate => ResourceManager.GetString("GeneratorNameDate", resourceCulture);

	public static string GeneratorNameDateTime => ResourceManager.GetString("GeneratorNameDateTime", resourceCulture);

	public static string GeneratorNameDecimal => ResourceManager.GetString("GeneratorNameDecimal", resourceCulture);

	public static string GeneratorNameDouble => ResourceManager.GetString("GeneratorNameDouble", resourceCulture);

	public static string GeneratorNameEAN13 => ResourceManager.GetString("GeneratorNameEAN13", resourceCulture);

	public static string GeneratorNameFilesFilder => ResourceManager.GetString("GeneratorNameFilesFilder", resourceCulture);

	public static string GeneratorNameFloat => ResourceManager.GetString("GeneratorNameFloat", resourceCulture);

	public static string GeneratorNameForeignKey => ResourceManager.GetString("GeneratorNameForeignKey", resourceCulture);

	public static string GeneratorNameForeignKeyShortName => ResourceManager.GetString("GeneratorNameForeignKeyShortName", resourceCulture);

	public static string GeneratorNameIban => ResourceManager.GetString("GeneratorNameIban", resourceCulture);

	public static string GeneratorNameImage => ResourceManager.GetString("GeneratorNameImage", resourceCulture);

	public static string GeneratorNameIMEI => ResourceManager.GetString("GeneratorNameIMEI", resourceCulture);

	public static string GeneratorNameIMEISV => ResourceManager.GetString("GeneratorNameIMEISV", resourceCulture);

	public static string GeneratorNameIMO => ResourceManager.GetString("GeneratorNameIMO", resourceCulture);

	public static string GeneratorNameInt => ResourceManager.GetString("GeneratorNameInt", resourceCulture);

	public static string GeneratorNameIP4Address => ResourceManager.GetString("GeneratorNameIP4Address", resourceCulture);

	public static string GeneratorNameISBN => ResourceManager.GetString("GeneratorNameISBN", resourceCulture);

	public static string GeneratorNameISBN13 => ResourceManager.GetString("GeneratorNameISBN13", resourceCulture);

	public static string GeneratorNameISIN => ResourceManager.GetString("GeneratorNameISIN", resourceCulture);

	public static string GeneratorNameISMN => ResourceManager.GetString("GeneratorNameISMN", resourceCulture);

	public static string GeneratorNameISMN13 => ResourceManager.GetString("GeneratorNameISMN13", resourceCulture);

	public static string GeneratorNameISSN => ResourceManager.GetString("GeneratorNameISSN", resourceCulture);

	public static string GeneratorNameISSN13 => ResourceManager.GetString("GeneratorNameISSN13", resourceCulture);

	public static string GeneratorNameJson => ResourceManager.GetString("GeneratorNameJson", resourceCulture);

	public static string GeneratorNameLoremIpsum => ResourceManager.GetString("GeneratorNameLoremIpsum", resourceCulture);

	public static string GeneratorNameNHS => ResourceManager.GetString("GeneratorNameNHS", resourceCulture);

	public static string GeneratorNamePassword => ResourceManager.GetString("GeneratorNamePassword", resourceCulture);

	public static string GeneratorNamePTN => ResourceManager.GetString("GeneratorNamePTN", resourceCulture);

	public static string GeneratorNamePython => ResourceManager.GetString("GeneratorNamePython", resourceCulture);

	public static string GeneratorNameReal => ResourceManager.GetString("GeneratorNameReal", resourceCulture);

	public static string GeneratorNameRegex => ResourceManager.GetString("GeneratorNameRegex", resourceCulture);

	public static string GeneratorNameSEDOL => ResourceManager.GetString("GeneratorNameSEDOL", resourceCulture);

	public static string GeneratorNameShuffledText => ResourceManager.GetString("GeneratorNameShuffledText", resourceCulture);

	public static string GeneratorNameSmallInt => ResourceManager.GetString("GeneratorNameSmallInt", resourceCulture);

	public static string GeneratorNameSqlQuery => ResourceManager.GetString("GeneratorNameSqlQuery", resourceCulture);

	public static string GeneratorNameStringUniqueidentifier => ResourceManager.GetString("GeneratorNameStringUniqueidentifier", resourceCulture);

	public static string GeneratorNameTableOrView => ResourceManager.GetString("GeneratorNameTableOrView", resourceCulture);

	public static string GeneratorNameTextFile => ResourceManager.GetString("GeneratorNameTextFile", resourceCulture);

	public static string GeneratorNameTime => ResourceManager.GetString("GeneratorNameTime", resourceCulture);

	public static string GeneratorNameTinyint => ResourceManager.GetString("GeneratorNameTinyint", resourceCulture);

	public static string GeneratorNameTwaddle => ResourceManager.GetString("GeneratorNameTwaddle", resourceCulture);

	public static string GeneratorNameUniqueidentifier => ResourceManager.GetString("GeneratorNameUniqueidentifier", resourceCulture);

	public static string GeneratorNameUPC => ResourceManager.GetString("GeneratorNameUPC", resourceCulture);

	public static string GeneratorNameVIN => ResourceManager.GetString("GeneratorNameVIN", resourceCulture);

	public static string GeneratorNameWeightedListNestedValues => ResourceManager.GetString("GeneratorNameWeightedListNestedValues", resourceCulture);

	public static string GeneratorNameWeightedListRangeValues => ResourceManager.GetString("GeneratorNameWeightedListRangeValues", resourceCulture);

	public static string GeneratorNameWeightedListRegexValues => ResourceManager.GetString("GeneratorNameWeightedListRegexValues", resourceCulture);

	public static string GeneratorNameWeightedListSimpleValues => ResourceManager.GetString("GeneratorNameWeightedListSimpleValues", resourceCulture);

	public static string GeneratorNameXml => ResourceManager.GetString("GeneratorNameXml", resourceCulture);

	public static string IbanCountryAustia => ResourceManager.GetString("IbanCountryAustia", resourceCulture);

	public static string IbanCountryBelgium => ResourceManager.GetString("IbanCountryBelgium", resourceCulture);

	public static string IbanCountryCyprus => ResourceManager.GetString("IbanCountryCyprus", resourceCulture);

	public static string IbanCountryCzech => ResourceManager.GetString("IbanCountryCzech", resourceCulture);

	public static string IbanCountryFinland => ResourceManager.GetString("IbanCountryFinland", resourceCulture);

	public static string IbanCountryFrance => ResourceManager.GetString("IbanCountryFrance", resourceCulture);

	public static string IbanCountryGermany => ResourceManager.GetString("IbanCountryGermany", resourceCulture);

	public static string IbanCountryItaly => ResourceManager.GetString("IbanCountryItaly", resourceCulture);

	public static string IbanCountryNetherlands => ResourceManager.GetString("IbanCountryNetherlands", resourceCulture);

	public static string IbanCountryNorway => ResourceManager.GetString("IbanCountryNorway", resourceCulture);

	public static string IbanCountryQuatar => ResourceManager.GetString("IbanCountryQuatar", resourceCulture);

	public static string IbanCountrySpain => ResourceManager.GetString("IbanCountrySpain", resourceCulture);

	public static string IbanCountrySweden => ResourceManager.GetString("IbanCountrySweden", resourceCulture);

	public static string IbanCountrySwitzerland => ResourceManager.GetString("IbanCountrySwitzerland", resourceCulture);

	public static string IbanCountryUae => ResourceManager.GetString("IbanCountryUae", resourceCulture);

	public static string IbanCountryUk => ResourceManager.GetString("IbanCountryUk", resourceCulture);

	public static string IbanCountryUkraine => ResourceManager.GetString("IbanCountryUkraine", resourceCulture);

	public static string IbanGeneratorViewColumnCountry => ResourceManager.GetString("IbanGeneratorViewColumnCountry", resourceCulture);

	public static string ImageGeneratorViewColumnImageSize => ResourceManager.GetString("ImageGeneratorViewColumnImageSize", resourceCulture);

	public static string ImportFileCanntInsertValue => ResourceManager.GetString("ImportFileCanntInsertValue", resourceCulture);

	public static string ImportFileError => ResourceManager.GetString("ImportFileError", resourceCulture);

	public static string IncludeAllTablesCommandText => ResourceManager.GetString("IncludeAllTablesCommandText", resourceCulture);

	public static string InfoComputedColumn => ResourceManager.GetString("InfoComputedColumn", resourceCulture);

	public static string InfoNotSupportedColumn => ResourceManager.GetString("InfoNotSupportedColumn", resourceCulture);

	public static string InfoOverlappedForeignKeyDetected => ResourceManager.GetString("InfoOverlappedForeignKeyDetected", resourceCulture);

	public static string InfoServerAssignedColumn => ResourceManager.GetString("InfoServerAssignedColumn", resourceCulture);

	public static string InvalidDgenDocumentFile => ResourceManager.GetString("InvalidDgenDocumentFile", resourceCulture);

	public static string ISBNViewColumnCountry => ResourceManager.GetString("ISBNViewColumnCountry", resourceCulture);

	public static string ISBNViewColumnFormat => ResourceManager.GetString("ISBNViewColumnFormat", resourceCulture);

	public static string ISINGeneratorColumnCountry => ResourceManager.GetString("ISINGeneratorColumnCountry", resourceCulture);

	public static string Loading => ResourceManager.GetString("Loading", resourceCulture);

	public static string LoadValuesFromSqlQuery => ResourceManager.GetString("LoadValuesFromSqlQuery", resourceCulture);

	public static string LoadValuesFromTableOrView => ResourceManager.GetString("LoadValuesFromTableOrView", resourceCulture);

	public static string NavigateToRefColumnTepmlate => ResourceManager.GetString("NavigateToRefColumnTepmlate", resourceCulture);

	public static string NavigateToRefTableTepmlate => ResourceManager.GetString("NavigateToRefTableTepmlate", resourceCulture);

	public static string OpenDataGenerationCmdText => ResourceManager.GetString("OpenDataGenerationCmdText", resourceCulture);

	public static string OptionsForm_Formatting => ResourceManager.GetString("OptionsForm_Formatting", resourceCulture);

	public static string OptionsFormDataGeneration => ResourceManager.GetString("OptionsFormDataGeneration", resourceCulture);

	public static string OptionValidationUnknownError => ResourceManager.GetString("OptionValidationUnknownError", resourceCulture);

	public static string OutputMessageDeleteFromTable => ResourceManager.GetString("OutputMessageDeleteFromTable", resourceCulture);

	public static string OutputMessageTableTruncate => ResourceManager.GetString("OutputMessageTableTruncate", resourceCulture);

	public static string OverlappedUniqueKeyDetected => ResourceManager.GetString("OverlappedUniqueKeyDetected", resourceCulture);

	public static string PasswordGeneratorNonePasswordColumn => ResourceManager.GetString("PasswordGeneratorNonePasswordColumn", resourceCulture);

	public static string PasswordGeneratorOptionNoneSaltColumn => ResourceManager.GetString("PasswordGeneratorOptionNoneSaltColumn", resourceCulture);

	public static string PleaseWaitForTableValidation => ResourceManager.GetString("PleaseWaitForTableValidation", resourceCulture);

	public static string PopulatingOperationStatus => ResourceManager.GetString("PopulatingOperationStatus", resourceCulture);

	public static string PopulationReportHeaderFormat => ResourceManager.GetString("PopulationReportHeaderFormat", resourceCulture);

	public static string PreviewCaption => ResourceManager.GetString("PreviewCaption", resourceCulture);

	public static string ProgressStatusGeneratingData => ResourceManager.GetString("ProgressStatusGeneratingData", resourceCulture);

	public static string ProgressTitleDescribeDatabase => ResourceManager.GetString("ProgressTitleDescribeDatabase", resourceCulture);

	public static string ProgressTitleGeneratingData => ResourceManager.GetString("ProgressTitleGeneratingData", resourceCulture);

	public static string QueryExecution => ResourceManager.GetString("QueryExecution", resourceCulture);

	public static string QueryNotSpecified => ResourceManager.GetString("QueryNotSpecified", resourceCulture);

	public static string ReferencedColumnCannotBeIncluded => ResourceManager.GetString("ReferencedColumnCannotBeIncluded", resourceCulture);

	public static string RegexCounterSnippetDecrementChars => ResourceManager.GetString("RegexCounterSnippetDecrementChars", resourceCulture);

	public static string RegexCounterSnippetDecrementDigits => ResourceManager.GetString("RegexCounterSnippetDecrementDigits", resourceCulture);

	public static string RegexCounterSnippetDecrementHexChars => ResourceManager.GetString("RegexCounterSnippetDecrementHexChars", resourceCulture);

	public static string RegexCounterSnippetIncrementChars => ResourceManager.GetString("RegexCounterSnippetIncrementChars", resourceCulture);

	public static string RegexCounterSnippetIncrementDigits => ResourceManager.GetString("RegexCounterSnippetIncrementDigits", resourceCulture);

	public static string RegexCounterSnippetIncrementHexChars => ResourceManager.GetString("RegexCounterSnippetIncrementHexChars", resourceCulture);

	public static string RegexSnippetAllAsciiCharacters => ResourceManager.GetString("RegexSnippetAllAsciiCharacters", resourceCulture);

	public static string RegexSnippetAlternative => ResourceManager.GetString("RegexSnippetAlternative", resourceCulture);

	public static string RegexSnippetDigit => ResourceManager.GetString("RegexSnippetDigit", resourceCulture);

	public static string RegexSnippetDigitWithoutZero => ResourceManager.GetString("RegexSnippetDigitWithoutZero", resourceCulture);

	public static string RegexSnippetFiveOrMoreRepeats => ResourceManager.GetString("RegexSnippetFiveOrMoreRepeats", resourceCulture);

	public static string RegexSnippetFiveRepeats => ResourceManager.GetString("RegexSnippetFiveRepeats", resourceCulture);

	public static string RegexSnippetFiveToNineRepeats => ResourceManager.GetString("RegexSnippetFiveToNineRepeats", resourceCulture);

	public static string RegexSnippetGroup => ResourceManager.GetString("RegexSnippetGroup", resourceCulture);

	public static string RegexSnippetHexadecimal => ResourceManager.GetString("RegexSnippetHexadecimal", resourceCulture);

	public static string RegexSnippetLetterUnderscoreDigit => ResourceManager.GetString("RegexSnippetLetterUnderscoreDigit", resourceCulture);

	public static string RegexSnippetLowerCaseLetter => ResourceManager.GetString("RegexSnippetLowerCaseLetter", resourceCulture);

	public static string RegexSnippetNullOrMoreRepeats => ResourceManager.GetString("RegexSnippetNullOrMoreRepeats", resourceCulture);

	public static string RegexSnippetOneOrMoreRepeats => ResourceManager.GetString("RegexSnippetOneOrMoreRepeats", resourceCulture);

	public static string RegexSnippetSpace => ResourceManager.GetString("RegexSnippetSpace", resourceCulture);

	public static string RegexSnippetUpperCaseLetter => ResourceManager.GetString("RegexSnippetUpperCaseLetter", resourceCulture);

	public static string ResultPopulationStatusText => ResourceManager.GetString("ResultPopulationStatusText", resourceCulture);

	public static string ResultScriptGenerationStatusText => ResourceManager.GetString("ResultScriptGenerationStatusText", resourceCulture);

	public static string SaltCombiningMethodAppendText => ResourceManager.GetString("SaltCombiningMethodAppendText", resourceCulture);

	public static string SaltCombiningMethodPrependText => ResourceManager.GetString("SaltCombiningMethodPrependText", resourceCulture);

	public static string SingleWeightedListViewColumnValue => ResourceManager.GetString("SingleWeightedListViewColumnValue", resourceCulture);

	public static string SingleWeightedListViewColumnWeight => ResourceManager.GetString("SingleWeightedListViewColumnWeight", resourceCulture);

	public static string SqlColumnWelcomeMessage => ResourceManager.GetString("SqlColumnWelcomeMessage", resourceCulture);

	public static string Table => ResourceManager.GetString("Table", resourceCulture);

	public static string TableNotSpecified => ResourceManager.GetString("TableNotSpecified", resourceCulture);

	public static string TablesToPopulate => ResourceManager.GetString("TablesToPopulate", resourceCulture);

	public static string TableToPopulate => ResourceManager.GetString("TableToPopulate", resourceCulture);

	public static string TableTreeNodeChildren => ResourceManager.GetString("TableTreeNodeChildren", resourceCulture);

	public static string TableTreeNodeParents => ResourceManager.GetString("TableTreeNodeParents", resourceCulture);

	public static string TextFileGeneratorViewDefaultText => ResourceManager.GetString("TextFileGeneratorViewDefaultText", resourceCulture);

	public static string TimeTakenFormat => ResourceManager.GetString("TimeTakenFormat", resourceCulture);

	public static string ToggleCheckRefColumnTemplate => ResourceManager.GetString("ToggleCheckRefColumnTemplate", resourceCulture);

	public static string ToggleCheckRefTableTemplate => ResourceManager.GetString("ToggleCheckRefTableTemplate", resourceCulture);

	public static string ToolbarDataGenerator => ResourceManager.GetString("ToolbarDataGenerator", resourceCulture);

	public static string TriggerOfTable => ResourceManager.GetString("TriggerOfTable", resourceCulture);

	public static string Uncheck => ResourceManager.GetString("Uncheck", resourceCulture);

	public static string UpgradeDgenFailed => ResourceManager.GetString("UpgradeDgenFailed", resourceCulture);

	public static string UpgradeDgenProject => ResourceManager.GetString("UpgradeDgenProject", resourceCulture);

	public static string ValidationAtLeastOneObjectTypeMustBeSelected => ResourceManager.GetString("ValidationAtLeastOneObjectTypeMustBeSelected", resourceCulture);

	public static string ValidationCircularDependency => ResourceManager.GetString("ValidationCircularDependency", resourceCulture);

	public static string ValidationColumnDoesNotExist => ResourceManager.GetString("ValidationColumnDoesNotExist", resourceCulture);

	public static string ValidationColumnExcludedFromGeneration => ResourceManager.GetString("ValidationColumnExcludedFromGeneration", resourceCulture);

	public static string ValidationColumnIsNotSelected => ResourceManager.GetString("ValidationColumnIsNotSelected", resourceCulture);

	public static string ValidationEndCharCanNotBeLessThanMaxAllowedChar => ResourceManager.GetString("ValidationEndCharCanNotBeLessThanMaxAllowedChar", resourceCulture);

	public static string ValidationFileDoesNotExist => ResourceManager.GetString("ValidationFileDoesNotExist", resourceCulture);

	public static string ValidationFilesPatternIsNotSelected => ResourceManager.GetString("ValidationFilesPatternIsNotSelected", resourceCulture);

	public static string ValidationFolderCanNotBeEmpty => ResourceManager.GetString("ValidationFolderCanNotBeEmpty", resourceCulture);

	public static string ValidationFolderDoesNotExist => ResourceManager.GetString("ValidationFolderDoesNotExist", resourceCulture);

	public static string ValidationFolderIsNotSelected => ResourceManager.GetString("ValidationFolderIsNotSelected", resourceCulture);

	public static string ValidationInformationFileIsNotSpecified => ResourceManager.GetString("ValidationInformationFileIsNotSpecified", resourceCulture);

	public static string ValidationInformationRegularExpressionIsNotSpecified => ResourceManager.GetString("ValidationInformationRegularExpressionIsNotSpecified", resourceCulture);

	public static string ValidationInformationTextIsNotSpecified => ResourceManager.GetString("ValidationInformationTextIsNotSpecified", resourceCulture);

	public static string ValidationInitialValueLessOrEqualToFinal => ResourceManager.GetString("ValidationInitialValueLessOrEqualToFinal", resourceCulture);

	public static string ValidationJsonIncorrectTemplate => ResourceManager.GetString("ValidationJsonIncorrectTemplate", resourceCulture);

	public static string ValidationMaxAllowedSentencesInParagraph => ResourceManager.GetString("ValidationMaxAllowedSentencesInParagraph", resourceCulture);

	public static string ValidationMaxAllowedWordsInSentence => ResourceManager.GetString("ValidationMaxAllowedWordsInSentence", resourceCulture);

	public static string ValidationMaxCannotBeMoreThanMaxAllowed => ResourceManager.GetString("ValidationMaxCannotBeMoreThanMaxAllowed", resourceCulture);

	public static string ValidationMaxDateOffset => ResourceManager.GetString("ValidationMaxDateOffset", resourceCulture);

	public static string ValidationMaxLatitudeCannotBeMoreThan => ResourceManager.GetString("ValidationMaxLatitudeCannotBeMoreThan", resourceCulture);

	public static string ValidationMaxLevelMustBeLessOrEqualToMaxAllowedLevel => ResourceManager.GetString("ValidationMaxLevelMustBeLessOrEqualToMaxAllowedLevel", resourceCulture);

	public static string ValidationMaxLongitudeCannotBeMoreThan => ResourceManager.GetString("ValidationMaxLongitudeCannotBeMoreThan", resourceCulture);

	public static string ValidationMaxParagraphs => ResourceManager.GetString("ValidationMaxParagraphs", resourceCulture);

	public static string ValidationMaxParagraphsCannotBeLessThan => ResourceManager.GetString("ValidationMaxParagraphsCannotBeLessThan", resourceCulture);

	public static string ValidationMaxSentencesInParagraph => ResourceManager.GetString("ValidationMaxSentencesInParagraph", resourceCulture);

	public static string ValidationMaxTimeZoneFourteen => ResourceManager.GetString("ValidationMaxTimeZoneFourteen", resourceCulture);

	public static string ValidationMaxWordsInSentence => ResourceManager.GetString("ValidationMaxWordsInSentence", resourceCulture);

	public static string ValidationMaxXCannotBeMoreThan => ResourceManager.GetString("ValidationMaxXCannotBeMoreThan", resourceCulture);

	public static string ValidationMaxYCannotBeMoreThan => ResourceManager.GetString("ValidationMaxYCannotBeMoreThan", resourceCulture);

	public static string ValidationMinCannotBeLessThanMinAllowed => ResourceManager.GetString("ValidationMinCannotBeLessThanMinAllowed", resourceCulture);

	public static string ValidationMinDateMustBeLessOrEqualToTheMaxDate => ResourceManager.GetString("ValidationMinDateMustBeLessOrEqualToTheMaxDate", resourceCulture);

	public static string ValidationMinDateOffset => ResourceManager.GetString("ValidationMinDateOffset", resourceCulture);

	public static string ValidationMinLatitudeCannotBeLessThan => ResourceManager.GetString("ValidationMinLatitudeCannotBeLessThan", resourceCulture);

	public static string ValidationMinLatitudeMustBeLessOrEqualToTheMaxLatitude => ResourceManager.GetString("ValidationMinLatitudeMustBeLessOrEqualToTheMaxLatitude", resourceCulture);

	public static string ValidationMinLessOrEqualToMax => ResourceManager.GetString("ValidationMinLessOrEqualToMax", resourceCulture);

	public static string ValidationMinLevelCannotBeLessThanMinAllowedLevel => ResourceManager.GetString("ValidationMinLevelCannotBeLessThanMinAllowedLevel", resourceCulture);

	public static string ValidationMinLevelMustBeLessOrEqualToMaxLevel => ResourceManager.GetString("ValidationMinLevelMustBeLessOrEqualToMaxLevel", resourceCulture);

	public static string ValidationMinLongitudeCannotBeLessThan => ResourceManager.GetString("ValidationMinLongitudeCannotBeLessThan", resourceCulture);

	public static string ValidationMinLongitudeMustBeLessOrEqualToTheMaxLongitude => ResourceManager.GetString("ValidationMinLongitudeMustBeLessOrEqualToTheMaxLongitude", resourceCulture);

	public static string ValidationMinMaxAvgLength => ResourceManager.GetString("ValidationMinMaxAvgLength", resourceCulture);

	public static string ValidationMinMaxParagraphs => ResourceManager.GetString("ValidationMinMaxParagraphs", resourceCulture);

	public static string ValidationMinMaxSentencesInParagraph => ResourceManager.GetString("ValidationMinMaxSentencesInParagraph", resourceCulture);

	public static string ValidationMinMaxWordsInSentence => ResourceManager.GetString("ValidationMinMaxWordsInSentence", resourceCulture);

	public static string ValidationMinParagraphs => ResourceManager.GetString("ValidationMinParagraphs", resourceCulture);

	public static string ValidationMinSentencesInParagraph => ResourceManager.GetString("ValidationMinSentencesInParagraph", resourceCulture);

	public static string ValidationMinStringLengthLessOrEqualToMaxStringLenght => ResourceManager.GetString("ValidationMinStringLengthLessOrEqualToMaxStringLenght", resourceCulture);

	public static string ValidationMinTimeMustBeLessOrEqualToTheMaxTime => ResourceManager.GetString("ValidationMinTimeMustBeLessOrEqualToTheMaxTime", resourceCulture);

	public static string ValidationMinTimeZoneFourteen => ResourceManager.GetString("ValidationMinTimeZoneFourteen", resourceCulture);

	public static string ValidationMinWordsInSentence => ResourceManager.GetString("ValidationMinWordsInSentence", resourceCulture);

	public static string ValidationMinXCannotBeLessThan => ResourceManager.GetString("ValidationMinXCannotBeLessThan", resourceCulture);

	public static string ValidationMinXMustBeLessOrEqualToTheMaxX => ResourceManager.GetString("ValidationMinXMustBeLessOrEqualToTheMaxX", resourceCulture);

	public static string ValidationMinYCannotBeLessThan => ResourceManager.GetString("ValidationMinYCannotBeLessThan", resourceCulture);

	public static string ValidationMinYMustBeLessOrEqualToTheMaxY => ResourceManager.GetString("ValidationMinYMustBeLessOrEqualToTheMaxY", resourceCulture);

	public static string ValidationNoFilesInfolder => ResourceManager.GetString("ValidationNoFilesInfolder", resourceCulture);

	public static string ValidationNotEnoughWords => ResourceManager.GetString("ValidationNotEnoughWords", resourceCulture);

	public static string ValidationPunctuationCharactersInvalid => ResourceManager.GetString("ValidationPunctuationCharactersInvalid", resourceCulture);

	public static string ValidationPunctuationEndSentence => ResourceManager.GetString("ValidationPunctuationEndSentence", resourceCulture);

	public static string ValidationPythonExpressionIsNotSpecified => ResourceManager.GetString("ValidationPythonExpressionIsNotSpecified", resourceCulture);

	public static string ValidationPythonFuncMainArgCount => ResourceManager.GetString("ValidationPythonFuncMainArgCount", resourceCulture);

	public static string ValidationPythonFuncMainIsAbsent => ResourceManager.GetString("ValidationPythonFuncMainIsAbsent", resourceCulture);

	public static string ValidationReferencedColumnIsNotSelected => ResourceManager.GetString("ValidationReferencedColumnIsNotSelected", resourceCulture);

	public static string ValidationRegexBlankExpression => ResourceManager.GetString("ValidationRegexBlankExpression", resourceCulture);

	public static string ValidationRegexCharsFollowEachOther => ResourceManager.GetString("ValidationRegexCharsFollowEachOther", resourceCulture);

	public static string ValidationRegexColumnNotExistInTable => ResourceManager.GetString("ValidationRegexColumnNotExistInTable", resourceCulture);

	public static string ValidationRegexConnectionNotExist => ResourceManager.GetString("ValidationRegexConnectionNotExist", resourceCulture);

	public static string ValidationRegexDatabaseNotExists => ResourceManager.GetString("ValidationRegexDatabaseNotExists", resourceCulture);

	public static string ValidationRegExEmptyPlaceholder => ResourceManager.GetString("ValidationRegExEmptyPlaceholder", resourceCulture);

	public static string ValidationRegexEndOfStringExpected => ResourceManager.GetString("ValidationRegexEndOfStringExpected", resourceCulture);

	public static string ValidationRegexExpectedCharAtPosition => ResourceManager.GetString("ValidationRegexExpectedCharAtPosition", resourceCulture);

	public static string ValidationRegexExpectedSign => ResourceManager.GetString("ValidationRegexExpectedSign", resourceCulture);

	public static string ValidationRegexMinMustbeLessThanMax => ResourceManager.GetString("ValidationRegexMinMustbeLessThanMax", resourceCulture);

	public static string ValidationRegexMissingLeadingValue => ResourceManager.GetString("ValidationRegexMissingLeadingValue", resourceCulture);

	public static string ValidationRegexMultipleRepeat => ResourceManager.GetString("ValidationRegexMultipleRepeat", resourceCulture);

	public static string ValidationRegexPositiveValuesInRepeet => ResourceManager.GetString("ValidationRegexPositiveValuesInRepeet", resourceCulture);

	public static string ValidationRegexTableNotExist => ResourceManager.GetString("ValidationRegexTableNotExist", resourceCulture);

	public static string ValidationRegexTableNotExistInSchema => ResourceManager.GetString("ValidationRegexTableNotExistInSchema", resourceCulture);

	public static string ValidationRegexUnexpectedBracket => ResourceManager.GetString("ValidationRegexUnexpectedBracket", resourceCulture);

	public static string ValidationRegexUnexpectedEndOfString => ResourceManager.GetString("ValidationRegexUnexpectedEndOfString", resourceCulture);

	public static string ValidationRepeatValuesOptionsEnabled => ResourceManager.GetString("ValidationRepeatValuesOptionsEnabled", resourceCulture);

	public static string ValidationScaleLessOrEqualToPrecision => ResourceManager.GetString("ValidationScaleLessOrEqualToPrecision", resourceCulture);

	public static string ValidationSequentialTimeTooBig => ResourceManager.GetString("ValidationSequentialTimeTooBig", resourceCulture);

	public static string ValidationSqlQueryUniqueColumn => ResourceManager.GetString("ValidationSqlQueryUniqueColumn", resourceCulture);

	public static string ValidationSqlTableViewUniqueColumn => ResourceManager.GetString("ValidationSqlTableViewUniqueColumn", resourceCulture);

	public static string ValidationStartCharCanNotBeLessThanMinAllowedChar => ResourceManager.GetString("ValidationStartCharCanNotBeLessThanMinAllowedChar", resourceCulture);

	public static string ValidationStartCharMustBeLessOrEqualToTheEndChar => ResourceManager.GetString("ValidationStartCharMustBeLessOrEqualToTheEndChar", resourceCulture);

	public static string ValidationTextNotSpecified => ResourceManager.GetString("ValidationTextNotSpecified", resourceCulture);

	public static string ValidationThePrecisionCannonBeMoreThan => ResourceManager.GetString("ValidationThePrecisionCannonBeMoreThan", resourceCulture);

	public static string ValidationValuesListIsNotSpecified => ResourceManager.GetString("ValidationValuesListIsNotSpecified", resourceCulture);

	public static string ValidationWeightedListDuplicateValues => ResourceManager.GetString("ValidationWeightedListDuplicateValues", resourceCulture);

	public static string ValidationWeightedListLength => ResourceManager.GetString("ValidationWeightedListLength", resourceCulture);

	public static string ValidationWeightedListNotEnoughAppropriateRows => ResourceManager.GetString("ValidationWeightedListNotEnoughAppropriateRows", resourceCulture);

	public static string VINGeneratorViewColumnCarMaker => ResourceManager.GetString("VINGeneratorViewColumnCarMaker", resourceCulture);

	public static string WarningBackupDisabled => ResourceManager.GetString("WarningBackupDisabled", resourceCulture);

	public static string WarningCannotPerformDataGenerationForDependentColumn => ResourceManager.GetString("WarningCannotPerformDataGenerationForDependentColumn", resourceCulture);

	public static string WarningCannotPerformDataGenerationForReferenceColumn => ResourceManager.GetString("WarningCannotPerformDataGenerationForReferenceColumn", resourceCulture);

	public static string WarningCheckConstraint => ResourceManager.GetString("WarningCheckConstraint", resourceCulture);

	public static string WarningCircularDependency => ResourceManager.GetString("WarningCircularDependency", resourceCulture);

	public static string WarningColumnDependsOnOverlappedColumn => ResourceManager.GetString("WarningColumnDependsOnOverlappedColumn", resourceCulture);

	public static string WarningColumnHasDependency => ResourceManager.GetString("WarningColumnHasDependency", resourceCulture);

	public static string WarningColumnHasError => ResourceManager.GetString("WarningColumnHasError", resourceCulture);

	public static string WarningColumnHasReference => ResourceManager.GetString("WarningColumnHasReference", resourceCulture);

	public static string WarningDisableForeignKey => ResourceManager.GetString("WarningDisableForeignKey", resourceCulture);

	public static string WarningInfoCircularDependencyTable => ResourceManager.GetString("WarningInfoCircularDependencyTable", resourceCulture);

	public static string WarningInfoSelfReferencingTable => ResourceManager.GetString("WarningInfoSelfReferencingTable", resourceCulture);

	public static string WarningInfoSynopsis => ResourceManager.GetString("WarningInfoSynopsis", resourceCulture);

	public static string WarningInfoSynopsisBackup => ResourceManager.GetString("WarningInfoSynopsisBackup", resourceCulture);

	public static string WarningInfoSynopsisCheckConstraint => ResourceManager.GetString("WarningInfoSynopsisCheckConstraint", resourceCulture);

	public static string WarningInfoSynopsisNotSupported => ResourceManager.GetString("WarningInfoSynopsisNotSupported", resourceCulture);

	public static string WarningInfoSynopsisTrigger => ResourceManager.GetString("WarningInfoSynopsisTrigger", resourceCulture);

	public static string WarningInfoTruncateData => ResourceManager.GetString("WarningInfoTruncateData", resourceCulture);

	public static string WarningKeysAndIndexes => ResourceManager.GetString("WarningKeysAndIndexes", resourceCulture);

	public static string WarningManyRowsToGenerate => ResourceManager.GetString("WarningManyRowsToGenerate", resourceCulture);

	public static string WarningMaxAllowedLength => ResourceManager.GetString("WarningMaxAllowedLength", resourceCulture);

	public static string WarningNoDataGenerator => ResourceManager.GetString("WarningNoDataGenerator", resourceCulture);

	public static string WarningNoTables => ResourceManager.GetString("WarningNoTables", resourceCulture);

	public static string WarningNoTablesWithColumns => ResourceManager.GetString("WarningNoTablesWithColumns", resourceCulture);

	public static string WarningNotNullColumnExcluded => ResourceManager.GetString("WarningNotNullColumnExcluded", resourceCulture);

	public static string WarningSelectedNotsuitableGenerator => ResourceManager.GetString("WarningSelectedNotsuitableGenerator", resourceCulture);

	public static string WarningTableExcluded => ResourceManager.GetString("WarningTableExcluded", resourceCulture);

	public static string WarningTableHasTriggerOnInsert => ResourceManager.GetString("WarningTableHasTriggerOnInsert", resourceCulture);

	public static string WarningTableHasUnsupportedColumns => ResourceManager.GetString("WarningTableHasUnsupportedColumns", resourceCulture);

	public static string WarningTableIsSelfReferencing => ResourceManager.GetString("WarningTableIsSelfReferencing", resourceCulture);

	public static string WarningTableNotSupported => ResourceManager.GetString("WarningTableNotSupported", resourceCulture);

	public static string WarningTablesHaveErrors => ResourceManager.GetString("WarningTablesHaveErrors", resourceCulture);

	public static string WarningTruncateData => ResourceManager.GetString("WarningTruncateData", resourceCulture);

	public static string WarningTruncateTableMayFail => ResourceManager.GetString("WarningTruncateTableMayFail", resourceCulture);

	public static string WarningValueTooWide => ResourceManager.GetString("WarningValueTooWide", resourceCulture);

	public static string WeightedListGridDuplicateValue => ResourceManager.GetString("WeightedListGridDuplicateValue", resourceCulture);

	public static string WeightedListGridDuplicateValues => ResourceManager.GetString("WeightedListGridDuplicateValues", resourceCulture);

	public static string WeightedListRangeValuesColumnFrom => ResourceManager.GetString("WeightedListRangeValuesColumnFrom", resourceCulture);

	public static string WeightedListRangeValuesColumnTo => ResourceManager.GetString("WeightedListRangeValuesColumnTo", resourceCulture);

	public static string WizardPageOptionsCaption => ResourceManager.GetString("WizardPageOptionsCaption", resourceCulture);

	public static string WizardPageOptionsDescription => ResourceManager.GetString("WizardPageOptionsDescription", resourceCulture);

	public static string WizardPageOutputCaption => ResourceManager.GetString("WizardPageOutputCaption", resourceCulture);

	public static string WizardPageOutputDescription => ResourceManager.GetString("WizardPageOutputDescription", resourceCulture);

	public static string WizardPagePlanCaption => ResourceManager.GetString("WizardPagePlanCaption", resourceCulture);

	public static string WizardPagePlanDescription => ResourceManager.GetString("WizardPagePlanDescription", resourceCulture);
}
