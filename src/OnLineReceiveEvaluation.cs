using PosCommons.UI;
using System;
using System.Collections.Generic;

namespace receiveGoods
{
	public class OnLineReceiveEvaluation : BaseForm
	{
		public int StarInt = 0;

		public List<CommentItem> commentItems = new List<CommentItem>();

		public OnLineReceiveEvaluation(OnLineReceiveGoods owner)
		{
			throw new NotImplementedException("the rating dialog is not written yet");
		}

		public class CommentItem
		{
			public string commentType;

			public string commentFeat;
		}
	}
}
