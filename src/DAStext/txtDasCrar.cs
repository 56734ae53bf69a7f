/*
 * A TextBox that shows Color_foco while it has focus and Color_sin_foco otherwise, and blocks
 * typed characters that Permitido rejects for the current Tipo_de_dato.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DAStext
{
    /// <summary>
    /// TextBox que cambia de color con el foco y filtra las teclas segun Tipo_de_dato. Las teclas
    /// de edicion (borrar, tab, enter) siempre pasan.
    /// </summary>
    public class txtDasCrar : TextBox
    {
        public enum Tipo { Normal, Texto, Letras, Numeros, Entero, Decimal, Alfanumerico }

        private Color _colorSinFoco = Color.White;

        public Color Color_foco { get; set; }
        public Color Color_sin_foco
        {
            get { return _colorSinFoco; }
            // Setting the color also applies it to BackColor at once, so the unfocused color shows
            // before the control has ever had focus.
            set { _colorSinFoco = value; BackColor = value; }
        }
        public int Num_Dec_Max { get; set; }
        public Tipo Tipo_de_dato { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = Color_foco;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = Color_sin_foco;
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Setting Handled stops a rejected character from reaching Text.
            if (!char.IsControl(e.KeyChar) && !Permitido(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        private bool Permitido(char c)
        {
            switch (Tipo_de_dato)
            {
                case Tipo.Texto:
                    return char.IsLetterOrDigit(c) || char.IsWhiteSpace(c) || char.IsPunctuation(c);
                case Tipo.Letras:
                    return char.IsLetter(c) || c == ' ';
                case Tipo.Numeros:
                    return char.IsDigit(c);
                case Tipo.Entero:
                    // El signo solo al principio y una vez.
                    return char.IsDigit(c) || (c == '-' && SelectionStart == 0 && !Text.Contains("-"));
                case Tipo.Decimal:
                    // Un solo separador de la cultura actual y a lo sumo Num_Dec_Max decimales.
                    string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    int pos = Text.IndexOf(sep);
                    // The separator is accepted only while Text has none yet.
                    if (c.ToString() == sep) return pos < 0;
                    if (!char.IsDigit(c)) return false;
                    // With separator ".", Text "12.3" and Num_Dec_Max 2: pos is 2 and 4-2-1 = 1 <
                    // 2, so a digit is accepted; at "12.34" the count is 2, so digits are refused
                    // unless the caret is at or before the separator.
                    return pos < 0 || SelectionStart <= pos || Text.Length - pos - sep.Length < Num_Dec_Max;
                case Tipo.Alfanumerico:
                    return char.IsLetterOrDigit(c);
                // Normal, and any value not listed above, accepts every character.
                default:
                    return true;
            }
        }
    }
}
