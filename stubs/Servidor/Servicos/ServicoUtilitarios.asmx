<%@ WebService Language="C#" Class="Servidor.ServicoUtilitarios, Servidor" %>
