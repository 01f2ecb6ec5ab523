using PosCommons.Database;
using PosCommons.Model.ProductModel;
using PosCommons.Model.QrcodeModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace receiveGoods.BLL
{
	public class DbBLL
	{
		/// <summary>The local QRCODE_INFO row of a code, or null when the code was never received.</summary>
		public static QrcodeInfoModel queryQrcodeInfo(string qrcodeCode)
		{
			List<QrcodeInfoModel> list = new DataBase().GetDataSql<QrcodeInfoModel>("SELECT * FROM QRCODE_INFO WHERE QRCODE_CODE=@QRCODE_CODE", new SqlParameter[] { new SqlParameter("@QRCODE_CODE", qrcodeCode) });
			return list.FirstOrDefault();
		}

		/// <summary>The product from the local product table, or null when it is unknown.</summary>
		public static Product queryProduct(string productId)
		{
			List<Product> list = new DataBase().GetDataSql<Product>("SELECT PRODUCT_ID AS productId, PRODUCT_NAME AS productName, SALE_PRICE AS salePrice, UNIT_NAME AS unitName FROM PRODUCT WHERE PRODUCT_ID=@PRODUCT_ID", new SqlParameter[] { new SqlParameter("@PRODUCT_ID", productId) });
			return list.FirstOrDefault();
		}
	}
}
