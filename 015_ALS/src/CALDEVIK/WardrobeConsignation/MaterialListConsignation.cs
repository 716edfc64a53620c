/*
 * Consignator for the material list mode. Its header, data and image steps do nothing, so a
 * worksheet gets no content from this class.
 */
using Microsoft.Office.Interop.Excel;
using CommonUtils = BrileVan.CommonUtils;
using ExcelUtils = BrileVan.CommonUtils.ExcelUtils;
using ALS.WardrobeConsignationXML;


namespace ALS.WardrobeConsignation
{
	public class MaterialListConsignation : IConsignator
	{
		/// <summary>
		/// All arguments go to the base constructor unchanged.
		/// </summary>
		public MaterialListConsignation(ExcelUtils.NextRowContainer nextrowPtr, CWardrobeConsignationData wardrobeData, CommonUtils.ALTranslator translator)
		 : base(nextrowPtr, wardrobeData, translator)
		{}


		// Just an empty function.
		public override void WriteHeader(Worksheet sheet, int wardrobeCounter)
		{}

		// Just an empty function.
		public override void WriteConsignationData(Worksheet sheet, int wardrobeCounter)
		{}

		// Just an empty function.
		public override void InsertImages(Worksheet sheet, int wardrobeCounter)
		{}
	}
}
