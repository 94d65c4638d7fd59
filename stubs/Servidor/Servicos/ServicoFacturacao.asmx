<%@ WebService Language="C#" Class="Servidor.ServicoFacturacao, Servidor" %>
