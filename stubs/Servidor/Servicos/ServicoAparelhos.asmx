<%@ WebService Language="C#" Class="Servidor.ServicoAparelhos, Servidor" %>
