/*
 * Data shapes shared by the program. Static fields hold the signed-in store and the printer
 * settings, which Main sets from App.config and the screens and printing read. The remaining
 * classes are plain property bags, filled by name from database rows or built from JSON answers.
 */
using System;

namespace PosCommons.Model
{
	public class UserModel
	{
		/// <summary>The signed-in store.</summary>
		public static class UserLoginModel
		{
			/// <summary>
			/// The document query sends this as its productStoreIdTo filter; it is null when the
			/// setting is missing.
			/// </summary>
			public static string PRODUCT_STORE_ID;

			public static string STORE_NAME;
		}

		/// <summary>The receipt printer settings.</summary>
		public static class isPrintParameter
		{
			public static string printPaperType;

			/// <summary>
			/// A null or empty name leaves PrintLines on the default printer.
			/// </summary>
			public static string scPrintName;
		}
	}
}

namespace PosCommons.Model.ProductModel
{
	public class Product
	{
		/// <summary>
		/// The property names match the column aliases in the product query, because rows are
		/// mapped onto properties by name.
		/// </summary>
		public string productId { get; set; }

		public string productName { get; set; }

		public decimal? salePrice { get; set; }

		public string unitName { get; set; }
	}
}

namespace PosCommons.Model.QrcodeModel
{
	/// <summary>
	/// The property names equal the QRCODE_INFO column names so that SELECT * maps onto them; the
	/// DateTime and decimal properties are not nullable, so a NULL column leaves them at
	/// DateTime.MinValue or 0.
	/// </summary>
	public class QrcodeInfoModel
	{
		public string QRCODE_CODE { get; set; }

		public string QRCODE_NO { get; set; }

		public string PRODUCT_ID { get; set; }

		public string PRODUCT_STORE_ID { get; set; }

		public string STATUS { get; set; }

		public decimal PRODUCT_TOTAL_PRICE { get; set; }

		public decimal PRODUCT_WEIGHT { get; set; }

		public DateTime CREATE_STAMP { get; set; }

		public DateTime RECEIVE_GOODS_STAMP { get; set; }

		public DateTime SALE_STAMP { get; set; }
	}

	public class QrcodeProductStoreModel
	{
	}
}

namespace PosCommons.Model.ReceiveModel
{
	/// <summary>
	/// The document query fills only docId, storeNameFrom, postingDate, quantity (from itemsTotal)
	/// and docStatus; postingDate stays yyyy-MM-dd text and is sorted as text.
	/// </summary>
	public class ReceiptHeaderDetail
	{
		public string docId { get; set; }

		public string storeNameFrom { get; set; }

		public string postingDate { get; set; }

		public string firstName { get; set; }

		public string docStatus { get; set; }

		public string baseEntry { get; set; }

		public string movementTypeId { get; set; }

		public string productStoreIdFrom { get; set; }

		public decimal? quantity { get; set; }

		public string createdTime { get; set; }
	}

	/// <summary>
	/// The item query sets only productId, productName, inventoryUnit, quantity and memo; the
	/// receipt printout uses productName, quantity and inventoryUnit.
	/// </summary>
	public class ReceiptItemDetail
	{
		public string productId { get; set; }

		public string productName { get; set; }

		public decimal? price { get; set; }

		public string inventoryUnit { get; set; }

		public decimal? quantity { get; set; }

		public decimal? tareQuantity { get; set; }

		public string lineNo { get; set; }

		public string facilityId { get; set; }

		public string facilityIdFrom { get; set; }

		public string memo { get; set; }

		public decimal? minorQuantity { get; set; }

		public decimal? deliveryQuantity { get; set; }

		public string minorUnitName { get; set; }

		public string jhAmount { get; set; }

		public decimal? amount { get; set; }
	}

	public class ReceiptHeaderCommandDetail
	{
	}
}

namespace PosCommons.Model.Temp
{
	public class ProductStore
	{
		public string PULMONARY_TABLETS { get; set; }
	}
}
