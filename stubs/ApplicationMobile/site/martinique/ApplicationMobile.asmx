<%@ WebService Class="WelneNor.Server.ApplicationMobile, Service" %>
