<%@ WebService Language="C#" Class="Servidor.ServicoActualizacoes, Servidor" %>
