/*
 * Shows an on/off switch made of two check buttons in one check set, with a thin divider between
 * them. State maps the checked index to SwitchState and back. Each change of the checked button
 * runs cs_CheckedButtonChanged, which restyles the focus text and raises OnCheckedChanged unless
 * SetState made the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fence.Engine.Entities;

namespace Fence.Controls
{
  public partial class FenceSwitch : UserControl
  {
    /// <summary>
    /// Not used; the initial width is taken from the designer buttons in the constructor.
    /// </summary>
    protected const int DEFAULT_BUTTONS_WIDTH = 65;

    protected bool _IsUpdate = false;

    protected int m_nButtonsWidth = 0;
    protected string m_sButtonOnText = "";
    protected string m_sButtonOffText = "";
    public event CheckedChangedEventHandler OnCheckedChanged;

    public FenceSwitch()
    {
      InitializeComponent();

      // Cache the designer's width and captions so the property getters return them before any
      // setter runs.
      m_nButtonsWidth = cbOn.Width;
      m_sButtonOnText = cbOn.Text;
      m_sButtonOffText = cbOff.Text;

      be.Height = cbOn.Height;
    }

    #region Ширина кнопок
    public virtual int ButtonsWidth
    {
      get { return m_nButtonsWidth; }
      // Lays the buttons side by side with the divider on their seam; for value 70, cbOff.Left and
      // be.Left become 70 and the control width becomes 140.
      set
      {
        m_nButtonsWidth = value;

        cbOn.Width = cbOff.Width =value;

        cbOn.Left = 0;
        be.Left = value;
        cbOff.Left = value;

        Width = value*2;
      }
    }
    #endregion

    #region Поле кнопки ON
    public virtual string ButtonOnText
    {
      get { return m_sButtonOnText; }
      set
      {
        m_sButtonOnText = value;

        cbOn.Text = value;
      }
    }
    #endregion

    #region Поле кнопки OFF
    public virtual string ButtonOffText
    {
      get { return m_sButtonOffText; }
      set
      {
        m_sButtonOffText = value;

        cbOff.Text = value;
      }
    }
    #endregion

    #region Необходимые методы

    /// <summary>
    /// Обновление состояния виджета
    /// </summary>
    public void SetState(SwitchState state)
    {
      // Raised around the State assignment so the CheckedButtonChanged handler it triggers does
      // not raise OnCheckedChanged.
      _IsUpdate = true;

      State = state;

      _IsUpdate = false;
    }

    public virtual SwitchState State
    {
      get
      {
        // Index 0 is cbOn and 1 is cbOff, the order they were added to the check set; anything
        // else reads as Unset.
        if (cs.CheckedIndex == 0)
          return SwitchState.On;
        else if (cs.CheckedIndex == 1)
          return SwitchState.Off;

        return SwitchState.Unset;
      }
      set
      {
        // Clear the selection first so a value other than On or Off, such as Unset, leaves neither
        // button checked.
        cs.CheckedIndex = -1;

        if (value == SwitchState.On)
          cs.CheckedIndex = 0;
        if (value == SwitchState.Off)
          cs.CheckedIndex = 1;

        if (cs.CheckedIndex != -1)
        {
          cs.CheckButtons[cs.CheckedIndex].Focus();
        }
      }
    }

    protected void RefreshColors()
    {
      // Copy each button's checked or unchecked text style into its focus override, so focusing a
      // button does not change how its caption looks.
      if (cbOn.Checked == true)
      {
        cbOn.OverrideFocus.Content.ShortText.Color1 = cbOn.StateCheckedNormal.Content.ShortText.Color1;
        cbOn.OverrideFocus.Content.ShortText.Font = cbOn.StateCheckedNormal.Content.ShortText.Font;
      }
      else
      {
        cbOn.OverrideFocus.Content.ShortText.Color1 = cbOn.StateNormal.Content.ShortText.Color1;
        cbOn.OverrideFocus.Content.ShortText.Font = cbOn.StateNormal.Content.ShortText.Font;
      }

      if (cbOff.Checked == true)
      {
        cbOff.OverrideFocus.Content.ShortText.Color1 = cbOff.StateCheckedNormal.Content.ShortText.Color1;
        cbOff.OverrideFocus.Content.ShortText.Font = cbOff.StateCheckedNormal.Content.ShortText.Font;
      }
      else
      {
        cbOff.OverrideFocus.Content.ShortText.Color1 = cbOff.StateNormal.Content.ShortText.Color1;
        cbOff.OverrideFocus.Content.ShortText.Font = cbOff.StateNormal.Content.ShortText.Font;
      }
    }

    protected void cs_CheckedButtonChanged(object sender, EventArgs e)
    {
      /* Обновляем состояния */
      RefreshColors();

      /* Отсыл сообщения */
      if (!_IsUpdate)
      {
        /* FIRE_EVENT */
        if (OnCheckedChanged != null) OnCheckedChanged(this, EventArgs.Empty);
      }
    }
    #endregion
  }
}
