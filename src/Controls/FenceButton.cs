/*
 * A KryptonButton with a fixed look: Tahoma 9 text, the Office 2007 silver palette, and two-colour
 * solid backgrounds per state. The states are white with grey normally, light sky blue when
 * hovered or focused, and orange when pressed. The overloads chain to the parameterless
 * constructor, so every instance gets this styling before its text or dialog result is set.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;

namespace Fence.Controls
{
    /// <summary>
    /// Кнопка
    /// </summary>
    public class FenceButton : KryptonButton
    {
        /// <summary>
        /// Конструктор класса FenceButton
        /// </summary>
        public FenceButton()
            : base()
        {
            // The font is set on StateCommon, so every state shares it unless a state overrides
            // its own text settings.
            this.StateCommon.Content.ShortText.Font = new Font("Tahoma", 9);
            this.OverrideDefault.Back.Color1 = Color.White;
            this.OverrideDefault.Back.Color2 = Color.LightSkyBlue;
            this.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            this.OverrideFocus.Back.Color1 = Color.White;
            this.OverrideFocus.Back.Color2 = Color.LightSkyBlue;
            this.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            // The per-state backgrounds set around this line are layered on this palette. Text
            // colour is changed only for the disabled state.
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.StateNormal.Back.Color1 = Color.White;
            this.StateNormal.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            this.StatePressed.Back.Color1 = Color.White;
            this.StatePressed.Back.Color2 = Color.FromArgb(255, 128, 0);
            this.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            this.StateTracking.Back.Color1 = Color.White;
            this.StateTracking.Back.Color2 = Color.LightSkyBlue;
            this.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            this.StateDisabled.Back.Color1 = Color.White;
            this.StateDisabled.Back.Color2 = Color.FromArgb(224, 224, 224);
            this.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidFocused;
            // Silver text is the main cue that the button is disabled, since the disabled
            // background matches the normal one.
            this.StateDisabled.Content.ShortText.Color1 = Color.Silver;
            this.Values.Image = null;
            this.Values.ImageStates.ImageCheckedNormal = null;
            this.Values.ImageStates.ImageCheckedPressed = null;
            this.Values.ImageStates.ImageCheckedTracking = null;
            // A fixed height of 26 pixels. Later size changes by a container or caller replace it.
            this.Height = 26;

        }
        /// <summary>
        /// Конструктор класса FenceButton
        /// </summary>
        /// <param name="Text">Надпись на кнопке</param>
        public FenceButton(string Text)
            : this()
        {
            // Chaining to this() applies all the styling first, so only the caption changes here.
            this.Text = Text;
        }
        /// <summary>
        /// Конструктор класса FenceButton
        /// </summary>
        /// <param name="Text">Надпись на кнопке</param>
        /// <param name="Result">Возвращаемое кнопкой значение</param>
        public FenceButton(string Text, System.Windows.Forms.DialogResult Result)
            : this()
        {
            this.Text = Text;
            // Clicking a button that has a DialogResult inside a modal form sets the form's
            // DialogResult to this value, which closes the dialog.
            this.DialogResult = Result;
        }
    }
}
