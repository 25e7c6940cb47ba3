/*
 * Chooses the next child form from the startup mode, or from the current form and the key pressed
 * on it. On first display the current form is null, and the startup mode picks either the summary
 * form or one of the setting forms. From the summary form, each numbered key opens a detail form.
 * From a detail form, one key opens a fresh instance of the same form and the return key goes back
 * to the summary. The summary form is built once by createForm and kept in m_frmM506000, so every
 * route to the summary returns that same instance; every other form is built new.
 */
namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// 子画面切り替えを制御
	/// </summary>
	public class CChildFormControl
	{
		/// <summary>
		/// フォーム区分(どの子フォームか識別する用)
		/// </summary>
		private enum formIdentifier
		{
			/// <summary>
			/// m506000
			/// </summary>
			M506000
		}

		/// <summary>
		/// 制御しているフォーム
		/// </summary>
		private frmBase m_frmM506000;

		/// <summary>
		/// 画面送り先を汎用する子画面IDから取得する
		/// </summary>
		/// <param name="nowWindowType">現在の子フォーム</param>
		/// <param name="nowWinodwBtnKey">現在の子フォームで押下されたキーのタイプ</param>
		/// <returns>子画面のIDを返します</returns>
		public frmBase getNextWindow(frmBase nowWindowType, frmBase.keyBtnNumber nowWinodwBtnKey)
		{
			//単機能モードの取得
			CStartUpParameter cStartUpParameter = CSingleton.CStartUpParameterInatance;
			// STATE_TYPE is read once and compared as an int against each EStartType member, which
			// is cast to int in the same way.
			int WORK_STATE_TYPE = (int)cStartUpParameter.STATE_TYPE;

			// サマリーを表示するときは、初めにサマリーを表示する
			if (nowWindowType == null)
			{
				// ALLモードの場合
				if (WORK_STATE_TYPE == (int)CStartUpParameter.EStartType.summary)
				{
					// Both the summary mode and the final else reach the cached summary form, so
					// any mode without its own branch also starts on the summary.
					return this.createForm(formIdentifier.M506000);
				}
				// 印刷条件詳細設定モードの場合
				else if (WORK_STATE_TYPE == (int)CStartUpParameter.EStartType.printPrice)
				{
					// The setting forms are built new on each call and are not stored.
					return new frmSettingPrintM506101();
				}
				// 本日伝票出力設定モードの場合
				else if (WORK_STATE_TYPE == (int)CStartUpParameter.EStartType.inputMediaExtraCost)
				{
					return new frmSettingMediaAddM506102();
				}
				// 機能設定モードの場合
				else if (WORK_STATE_TYPE == (int)CStartUpParameter.EStartType.indexPrice)
				{
					return new frmSettingIndexM506104();
				}
				// 沖縄特殊プリント料金表示モードの場合
				else if (WORK_STATE_TYPE == (int)CStartUpParameter.EStartType.paymentMethod)
				{
					return new frmSettingBasicPriceM506106();
				}
				// サマリー
				else
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			// サマリー画面からのキー押下のとき。
			else if (nowWindowType is frmSummaryM506000)
			{
				// BTN0 to BTN7 each open a different, newly built form. A key without a branch
				// here falls through to the null at the end.
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN0)
				{
					return new frmSummaryFunction();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN1)
				{
					return new frmSummaryDetailPrintM506001();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN2)
				{
					return new frmSummaryDetailMediaAddM506002();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN3)
				{
					return new frmSummaryDetailMediaSaveM506003();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN4)
				{
					return new frmSummaryDetailIndexM506004();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN5)
				{
					return new frmSummaryDetailMediaCopyM506005();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN6)
				{
					return new frmSummaryDetailTotalCounterM506006();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN7)
				{
					return new frmSummaryDetailTotalCounter2M506007();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN8)
				{
					// BTN8 returns the same summary instance that the current window already is.
					return this.createForm(formIdentifier.M506000);
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					// This returns null, the same result as the fall-through at the end of the
					// method.
					return null;
				}
			}
			// 予約画面からのキー押下のとき。
			else if (nowWindowType is frmSummaryDetailPrintM506001)
			{
				// BTN9 builds a new instance of the current detail form, and RETRUN goes back to
				// the cached summary. The next detail branches repeat this pair of keys.
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN9) 
				{
					return new frmSummaryDetailPrintM506001();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			// 媒体詳細登録画面からのキー押下のとき。
			else if (nowWindowType is frmSummaryDetailMediaAddM506002)
			{
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN9)
				{
					return new frmSummaryDetailMediaAddM506002();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			//　伝票価格詳細画面からのキー押下のとき
			else if (nowWindowType is frmSummaryDetailMediaSaveM506003)
			{
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN9)
				{
					return new frmSummaryDetailMediaSaveM506003();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			//　機能詳細画面からのキー押下のとき
			else if (nowWindowType is frmSummaryDetailIndexM506004)
			{
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN9)
				{
					return new frmSummaryDetailIndexM506004();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}

			}
			//　媒体別切数詳細画面からのキー押下のとき
			else if (nowWindowType is frmSummaryDetailMediaCopyM506005)
			{
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN9) 
				{
					return new frmSummaryDetailMediaCopyM506005();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}

			}
			//　伝票別現金詳細画面からのキー押下のとき
			else if (nowWindowType is frmSummaryDetailTotalCounterM506006)
			{
				// This form reloads on BTN10 rather than BTN9, so BTN9 here falls through to null.
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.BTN10) 
				{
					return new frmSummaryDetailTotalCounterM506006();
				}
				else if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			//　伝票別明細表画面からのキー押下のとき
			else if (nowWindowType is frmSummaryDetailTotalCounter2M506007)
			{
				// M506007 has no reload key; only RETRUN leads anywhere.
				if (nowWinodwBtnKey == frmBase.keyBtnNumber.RETRUN)
				{
					return this.createForm(formIdentifier.M506000);
				}
			}
			
			// Reached when the current form matches no branch or the key has no case for it, for
			// example BTN9 on the summary form.
			return null;
		}

		/// <summary>
		/// フォーム生成メソッド
		/// </summary>
		/// <param name="targetForm">生成したいフォーム</param>
		/// <returns>生成したフォーム</returns>
		private frmBase createForm(formIdentifier targetForm)
		{
			switch (targetForm)
			{
				case formIdentifier.M506000:
					// The first request builds the summary form. Later requests return the stored
					// object instead of a new one.
					if (this.m_frmM506000 == null)
					{
						this.m_frmM506000 = new frmSummaryM506000();
					}
					
					return this.m_frmM506000;

				// M506000 is the only enum member, so this branch is reached only by a value cast
				// from an undefined integer.
				default:
					return null;
			}
		}
	}
}
