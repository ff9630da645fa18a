<%@ WebService Language="C#" Class="nfsews.IntegradorNFSe" %>
