<%@ WebService Language="C#" Class="Servidor.ServicoUtilizadores, Servidor" %>
