namespace Calsazo.Melnolia.Components
{
    /// <summary>
    /// What a progress message of a BackgroundWorker changes.
    /// </summary>
    public enum Operacoes
    {
        AfectaTexto,
        AfectaPercentagem2,
        AfectaTextoEPercentagem2
    }

    /// <summary>
    /// A progress message sent through ReportProgress: the operation, the file's percentage and the text.
    /// </summary>
    public class DadosWorkerThread
    {
        public Operacoes operacao;
        public int percentagemFicheiro;
        public string texto;

        public DadosWorkerThread(Operacoes operacao, int percentagemFicheiro, string texto)
        {
            AlteraOperacao(operacao, percentagemFicheiro, texto);
        }

        public void AlteraOperacao(Operacoes operacao, int percentagemFicheiro, string texto)
        {
            this.operacao = operacao;
            this.percentagemFicheiro = percentagemFicheiro;
            this.texto = texto;
        }
    }
}
