<%@ WebService Language="C#" Class="Servidor.ServicoLogsETraces, Servidor" %>
