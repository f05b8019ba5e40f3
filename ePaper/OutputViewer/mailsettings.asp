<%
'Mail server settings that sendmail.asp uses to send a page by e-mail.
'Change the value of the following variables according to your configuration
%>
