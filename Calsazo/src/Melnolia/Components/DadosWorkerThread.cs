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
    /// A progress message sent through ReportProgress: the operation, the second percentage and the text.
    /// </summary>
    public class DadosWorkerThread
    {
        public Operacoes operacao;
        public int percentagemFicheiro;
        public string texto;

        public DadosWorkerThread(Operacoes operacao, int percentagem2, string texto)
        {
            AlteraOperacao(operacao, percentagem2, texto);
        }

        public void AlteraOperacao(Operacoes operacao, int percentagem2, string texto)
        {
            this.operacao = operacao;
            this.percentagemFicheiro = percentagem2;
            this.texto = texto;
        }
    }
}
