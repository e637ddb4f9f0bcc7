// Stand-in for the maker's helper library WelleNix.Ferramentas, which no package registry serves.
// It holds only the extension methods that the files under src/ call, written from their call sites.
using System;
using System.ComponentModel;

namespace WelleNix.Ferramentas.Extensoes
{
    public static class StringExtensions
    {
        /// <summary>
        /// Left-pads with '0' to the given total width, so "1250" becomes "0001250" with 7.
        /// </summary>
        public static string AddZerosLeft(this string texto, int tamanho)
        {
            return texto.PadLeft(tamanho, '0');
        }

        /// <summary>
        /// Appends the given number of spaces.
        /// </summary>
        public static string AddSpace(this string texto, int quantidade)
        {
            return texto + new string(' ', quantidade);
        }

        /// <summary>
        /// The first n characters, or the whole text when it is shorter.
        /// </summary>
        public static string Left(this string texto, int tamanho)
        {
            return texto.Length <= tamanho ? texto : texto.Substring(0, tamanho);
        }

        /// <summary>
        /// The last n characters, or the whole text when it is shorter.
        /// </summary>
        public static string Right(this string texto, int tamanho)
        {
            return texto.Length <= tamanho ? texto : texto.Substring(texto.Length - tamanho);
        }

        /// <summary>
        /// The text before the first separator, or the whole text when there is none.
        /// </summary>
        public static string StringLeftOf(this string texto, char separador)
        {
            int posicao = texto.IndexOf(separador);
            return posicao < 0 ? texto : texto.Substring(0, posicao);
        }

        /// <summary>
        /// The text after the last separator, or the whole text when there is none.
        /// </summary>
        public static string StringRightOf(this string texto, char separador)
        {
            return texto.Substring(texto.LastIndexOf(separador) + 1);
        }

        /// <summary>
        /// The text of the value's Description attribute, or its name when it has none.
        /// </summary>
        public static string Description(this Enum valor)
        {
            var campo = valor.GetType().GetField(valor.ToString());
            var atributo = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return atributo == null ? valor.ToString() : atributo.Description;
        }
    }
}
