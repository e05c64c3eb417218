<?xml version="1.0" encoding="utf-8"?>
<!-- Makes the tests' config (Evtaren.G8.Tests.dll.config) at build time: the tests run the host and the proxies in one
     process, which reads one config file, so it is the host's App.config (the input) with the client's keys and
     endpoints it lacks (Evtaren.G8CLS.Browser/App.config) and the keys of the forms only the tests pass (TestForms.config). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output indent="yes" />
  <xsl:variable name="objClient" select="document('../Evtaren.G8CLS.Browser/App.config')/configuration" />
  <xsl:variable name="objTests" select="document('TestForms.config')/configuration" />
  <xsl:template match="@*|node()">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
    </xsl:copy>
  </xsl:template>
  <xsl:template match="appSettings">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <xsl:copy-of select="$objClient/appSettings/add[not(@key = current()/add/@key)]" />
      <xsl:copy-of select="$objTests/appSettings/add" />
    </xsl:copy>
  </xsl:template>
  <xsl:template match="system.serviceModel/client">
    <xsl:copy>
      <xsl:apply-templates select="@*|node()" />
      <xsl:copy-of select="$objClient/system.serviceModel/client/endpoint[not(@name = current()/endpoint/@name)]" />
    </xsl:copy>
  </xsl:template>
</xsl:stylesheet>
