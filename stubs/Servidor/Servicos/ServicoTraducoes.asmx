<%@ WebService Language="C#" Class="Servidor.ServicoTraducoes, Servidor" %>
