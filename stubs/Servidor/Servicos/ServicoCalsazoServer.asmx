<%@ WebService Language="C#" Class="Servidor.ServicoCalsazoServer, Servidor" %>
