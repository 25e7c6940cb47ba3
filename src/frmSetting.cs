/*
 * Setting screens use these NumericUpDown helpers on top of frmBase. A setting is stored as an
 * integer from 0 to 9999 and shown scaled by the control's decimal places.
 * ChangeNumericUpDownDecimalPoint sets DecimalPlaces, range, step and acceleration. The set and
 * get helpers read DecimalPlaces, so it must run before them for the scaling to match.
 */
using System;
using System.Windows.Forms;
using ZENROTIX.Controller.OperationScreen;

namespace ZENROTIX.Summary.Summary
{
    public class frmSetting : frmBase
    {
		// ステッパーの最小と最大を決定するために必要————
		protected const int LOWER_LIMIT = 0;              // 各コントローラに同じ値があったので継承クラスに記載
		protected const int UPPER_LIMIT = 9999;
        // ---ここまで

		/// <summary>
		/// NumericUpDownの小数点位置と入力範囲、増分を設定する
		/// </summary>
		/// <param name="top">親コントロール</param>
		/// <param name="position">小数点位置</param>
		public void ChangeNumericUpDownDecimalPoint(Control top, int position)
		{
			Control[] controls = GetAllControls(top);

			double max;
			double amount;

			foreach (Control nextControl in controls)
			{
				// Besides range and step, each control gets acceleration stages: after a key or
				// button is held 2 seconds it steps by 5 units, and after 5 seconds by 20 units.
				if (nextControl is NumericUpDown)
				{
					((NumericUpDown)nextControl).DecimalPlaces = position;
				switch (position)
				{
						case 0:
                            max = 9999;
							amount = 1;
							break;
						case 1:
                        case 2:
							// For position 2 the step is 0.01 and the maximum is 99.99, so the
							// display range matches the integers 0 to 9999.
							amount = Math.Pow(10, -1 * position);
                            max = 9999 * amount;
							break;
						default:
                            max = 9999;
							amount = 1;
							break;
					}
					((NumericUpDown)nextControl).Maximum = (decimal)max;
					((NumericUpDown)nextControl).Minimum = 0;
					((NumericUpDown)nextControl).Increment = (decimal)amount;
					((NumericUpDown)nextControl).TextAlign = HorizontalAlignment.Right;
					((NumericUpDown)nextControl).Accelerations.Add(
						new NumericUpDownAcceleration(2, (decimal)(amount * 5)));
					((NumericUpDown)nextControl).Accelerations.Add(
						new NumericUpDownAcceleration(5, (decimal)(amount * 20)));
				}
			}
		}

		/// <summary>
		/// 数値入力を強制させたいテキストボックスに対して
		/// このメソッドを実行する
		/// 少数対応のサブプラグラムを使用して値を表示させたい場合に呼び出す
		/// </summary>
		/// <param name="cont">このメソッドを実行させたいテキストボックス</param>
		/// <param name="value">表示させたい値</param>
		public void setNumericUpDownDecimalValue(Control cont, int value)
		{
			if (cont is NumericUpDown)
			{
				// 有効範囲外であった時
				if (value < 0 || 9999 < value)
				{
					// A value outside 0 to 9999 is replaced by 0 before it is scaled.
					value = 0;
				}

				double new_value;

				// 小数点以下の桁数により値セット
				int position = ((NumericUpDown)cont).DecimalPlaces;
				switch (position)
				{
					case 0:
                        new_value = value;
						((NumericUpDown)cont).Value = (decimal)new_value;
						break;
					case 1:
					case 2:
                        // The integer is divided by 10 to the power of the decimal places; for
                        // example, 1234 with 2 places shows as 12.34.
                        new_value = Decimal.ToDouble((decimal)value * (decimal)Math.Pow(10, -1 * position));
                        ((NumericUpDown)cont).Value = (decimal)new_value;
						break;
                    default:
                        new_value = value;
                        ((NumericUpDown)cont).Value = (decimal)new_value;
                        break;
				}
			}
		}

		/// <summary>
		/// 数値入力を強制させたいテキストボックスに対して
		/// このメソッドを実行する
		/// 少数対応のサブプラグラムを使用して値を取得したい場合に呼び出す
		/// </summary>
		/// <param name="cont">このメソッドを実行させたいテキストボックス</param>
		public int getNumericUpDownDecimalValue(Control cont)
		{
			if (cont is NumericUpDown)
			{
				double new_value;

				// 小数点以下の桁数により値取得
				int position = ((NumericUpDown)cont).DecimalPlaces;
				
                switch (position)
                {
                    case 0:
                        new_value = (double)((NumericUpDown)cont).Value;
                        return (int)new_value;
                    case 1:
                    case 2:
                        // This undoes the scaling in setNumericUpDownDecimalValue, so 12.34 with 2
                        // places returns 1234; the cast to int drops any remaining fraction.
                        new_value = Decimal.ToDouble(((NumericUpDown)cont).Value * (decimal)Math.Pow(10, position));
                        return (int)new_value;
                    default:
                        new_value = (double)((NumericUpDown)cont).Value;
                        return (int)new_value;
                }
			}
            else
            {
                // A control that is not a NumericUpDown reads as 0.
                return 0;
            }
		}

		/// <summary>
		/// 表示項目が見つからない時のメッセージ表示
		/// </summary>
		public void ShowDispItemNotFoundMessage()
		{
			ShowMessage(CMSGINIFile.getMessage(41474));
		}

		/// <summary>
		/// フォーカスが離れた時の数値入力用イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void numChargeLeave(Object sender, EventArgs e)
		{
			// Reading Value first takes in whatever text the user typed.
			decimal now_value = new decimal();
			now_value = ((NumericUpDown)sender).Value;
			// The value is stepped one unit away and then back, so the control applies a changed
			// value. If one unit up would pass Maximum and the setter throws, the step goes down
			// instead.
			try
			{
				((NumericUpDown)sender).Value = now_value + 1;
			}
			catch
			{
				((NumericUpDown)sender).Value = now_value - 1;
			}
			((NumericUpDown)sender).Value = now_value;
		}

		/// <summary>
		/// フォーカスが来た時の選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void selectTextForNumericUpDown(Object sender, EventArgs e)
		{
			((NumericUpDown)sender).Select(0, 10);
		}
    }
}
