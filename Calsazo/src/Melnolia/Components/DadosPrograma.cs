/*
 * Holds what one ribbon item needs: the group it appears under and the program it opens, with the
 * class, location and appearance strings stored as given.
 */
using System.Drawing;

namespace Calsazo.Melnolia.Components
{
    /// <summary>
    /// What a ribbon item carries (its Tag): the group and the program it opens.
    /// </summary>
    public class DadosPrograma
    {
        public string NomeGrupo { get; private set; }
        public Image ImgGrupo { get; private set; }
        public string IdPrograma { get; private set; }
        public string NomeProg { get; private set; }
        public string NomeClass { get; private set; }
        public string Localizacao { get; private set; }
        public string Aparencia { get; private set; }
        /// <summary>
        /// Unlike the members above, these two stay writable after construction, so they can be set
        /// once the item exists.
        /// </summary>
        public object DadosExtraInicializacaoModulo { get; set; }
        public bool AbrirParalelamente { get; set; }

        /// <summary>
        /// Stores each argument unchanged; nothing is checked, so null values pass straight
        /// through.
        /// </summary>
        public DadosPrograma(string nomeGrupo, Image imgGrupo, string idPrograma, string nomeProg, string nomeClass, string localizacao, string aparencia)
        {
            NomeGrupo = nomeGrupo;
            ImgGrupo = imgGrupo;
            IdPrograma = idPrograma;
            NomeProg = nomeProg;
            NomeClass = nomeClass;
            Localizacao = localizacao;
            Aparencia = aparencia;
        }
    }
}
