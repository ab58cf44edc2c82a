using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Mobile.Droid
{
	/// <summary>
	/// A count drawn as a filled circle with its text at the top right of a toolbar icon (the cart's item count).
	/// </summary>
	public class BadgeDrawable : Drawable
	{
		readonly Paint _badgePaint;
		readonly Paint _textPaint;
		readonly Rect _textBounds = new Rect();
		string _text = string.Empty;

		public BadgeDrawable(Context context, Color backgroundColor, Color textColor)
		{
			_badgePaint = new Paint(PaintFlags.AntiAlias) { Color = backgroundColor };
			_badgePaint.SetStyle(Paint.Style.Fill);

			_textPaint = new Paint(PaintFlags.AntiAlias) { Color = textColor, TextAlign = Paint.Align.Center };
			_textPaint.TextSize = 10 * context.Resources.DisplayMetrics.Density;
			_textPaint.SetTypeface(Typeface.DefaultBold);
		}

		/// <summary>
		/// Puts the badge with this text on the menu item's icon. The item keeps its own icon under the badge; a second
		/// call changes the text of the badge already there.
		/// </summary>
		public static void SetBadgeText(Context context, IMenuItem item, string text, Color backgroundColor, Color textColor)
		{
			var icon = item?.Icon;
			if (icon == null)
				return;

			if (icon is LayerDrawable layers && layers.NumberOfLayers == 2 && layers.GetDrawable(1) is BadgeDrawable existing)
			{
				existing.SetText(text);
				return;
			}

			var badge = new BadgeDrawable(context, backgroundColor, textColor);
			badge.SetText(text);
			item.SetIcon(new LayerDrawable(new Drawable[] { icon, badge }));
		}

		public void SetText(string text)
		{
			_text = text ?? string.Empty;
			InvalidateSelf();
		}

		public override void Draw(Canvas canvas)
		{
			if (_text.Length == 0)
				return;

			var bounds = Bounds;
			float width = bounds.Right - bounds.Left;
			float height = bounds.Bottom - bounds.Top;
			float radius = Math.Max(width, height) / 4f;
			float centerX = bounds.Right - radius;
			float centerY = bounds.Top + radius;

			canvas.DrawCircle(centerX, centerY, radius, _badgePaint);

			// The text's own height centres it on the circle's middle.
			_textPaint.GetTextBounds(_text, 0, _text.Length, _textBounds);
			canvas.DrawText(_text, centerX, centerY + (_textBounds.Bottom - _textBounds.Top) / 2f, _textPaint);
		}

		public override void SetAlpha(int alpha)
		{
		}

		public override void SetColorFilter(ColorFilter colorFilter)
		{
		}

		public override int Opacity => (int)Format.Unknown;
	}
}
