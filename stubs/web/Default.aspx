<%@ Page Language="C#" %>
<%-- Stand-in for the web part page: it holds the part in the WebPartZone stand-in. --%>
<%@ Register TagPrefix="stubs" Namespace="Stubs" Assembly="Stubs" %>
<%@ Register TagPrefix="part" Namespace="Tools_Web_SimpleWebPart" Assembly="Tools_Web_SimpleWebPart" %>
<!DOCTYPE html>
<html>
<head><title>Tools_Web_SimpleWebPart</title></head>
<body>
  <form runat="server">
    <stubs:WebPartZone ID="Zone1" runat="server">
      <part:Tools_Web_SimpleWebPart ID="SimpleWebPart1" runat="server" />
    </stubs:WebPartZone>
  </form>
</body>
</html>
