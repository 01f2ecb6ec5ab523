using PosCommons.UI;
using System;

namespace receiveGoods
{
	public class OnLineReceiveDocQuery : BaseForm
	{
		public OnLineReceiveDocQuery(BaseMainForm formBase, OnLineReceiveGoods receiveGoods)
		{
			throw new NotImplementedException("the document look-up is not written yet");
		}
	}
}
